/*
 * Exposes a smoke particle effect to Varwin logic. The constructor runs once and resolves three
 * kinds of references: the object's descriptor, the SmokeVFX behaviour, and a set of named
 * particle-system, physics and network components. Every variable and action below then forwards
 * to that single SmokeVFX instance. The descriptor is the source for all the named lookups, so it
 * must already be on the root GameObject when the wrapper is built. The constructor also registers
 * the four SmokeType values in DynamicValueDictionary under fully qualified string keys. No member
 * keeps state beyond the references captured at construction.
 */
using Varwin;
using System;
using System.Linq;



namespace Varwin.Types.SmokeVFX_a410c29954984f91a6d1257bf7d87f6a
{
	/// <summary>
	/// Derives from Wrapper, and its constructor receives the same GameObject. Every field below is
	/// readonly and assigned once in the constructor, so a wrapper reflects the components present
	/// at the moment it was built, not any added later.
	/// </summary>
	public class SmokeVFXWrapper : Wrapper
	{
		/// <summary>
		/// Every named lookup in the constructor goes through this component. If the GameObject
		/// lacks it, the constructor throws a NullReferenceException at the very next statement.
		/// </summary>
		public readonly Varwin.Public.VarwinObjectDescriptor VarwinObjectDescriptor;
		/// <summary>
		/// Every variable and action in this class delegates to this behaviour. If it stays null,
		/// each of them throws a NullReferenceException when called.
		/// </summary>
		public readonly Varwin.Types.SmokeVFX_7357f50967424ffaa89120f6de463a61.SmokeVFX SmokeVFX_0;
		/// <summary>
		/// This field and the component fields after it are found by name in the descriptor's
		/// Components list, not by type. That is why two fields of one type, such as
		/// OneColorSetter_0 and OneColorSetter_1, can point to different components. A field stays
		/// null when no entry carries its name.
		/// </summary>
		public readonly ParticlesSystemLibrary.ParticleSystemController ParticleSystemController_0;
		public readonly ParticlesSystemLibrary.OneColorSetter OneColorSetter_0;
		public readonly ParticlesSystemLibrary.LifetimeSetter LifetimeSetter_0;
		public readonly ParticlesSystemLibrary.OneColorSetter OneColorSetter_1;
		public readonly ParticlesSystemLibrary.LifetimeSetter LifetimeSetter_1;
		public readonly ParticlesSystemLibrary.OneColorSetter OneColorSetter_2;
		public readonly ParticlesSystemLibrary.EmissionRateSetter EmissionRateSetter_0;
		public readonly ParticlesSystemLibrary.LifetimeSetter LifetimeSetter_2;
		public readonly ParticlesSystemLibrary.ParticleSpeedSetter ParticleSpeedSetter_0;
		public readonly ParticlesSystemLibrary.OneColorSetter OneColorSetter_3;
		public readonly ParticlesSystemLibrary.EmissionRateSetter EmissionRateSetter_1;
		public readonly ParticlesSystemLibrary.LifetimeSetter LifetimeSetter_3;
		public readonly ParticlesSystemLibrary.ParticleSpeedSetter ParticleSpeedSetter_1;
		public readonly ParticlesSystemLibrary.OneColorSetter OneColorSetter_4;
		public readonly ParticlesSystemLibrary.EmissionRateSetter EmissionRateSetter_2;
		public readonly ParticlesSystemLibrary.LifetimeSetter LifetimeSetter_4;
		public readonly ParticlesSystemLibrary.ParticleSpeedSetter ParticleSpeedSetter_2;
		public readonly ParticlesSystemLibrary.OneColorSetter OneColorSetter_5;
		public readonly ParticlesSystemLibrary.EmissionRateSetter EmissionRateSetter_3;
		public readonly ParticlesSystemLibrary.LifetimeSetter LifetimeSetter_5;
		public readonly ParticlesSystemLibrary.ParticleSpeedSetter ParticleSpeedSetter_3;
		public readonly ParticlesSystemLibrary.OneColorSetter OneColorSetter_6;
		public readonly ParticlesSystemLibrary.EmissionRateSetter EmissionRateSetter_4;
		public readonly ParticlesSystemLibrary.LifetimeSetter LifetimeSetter_6;
		public readonly ParticlesSystemLibrary.ParticleSpeedSetter ParticleSpeedSetter_4;
		public readonly ParticlesSystemLibrary.OneColorSetter OneColorSetter_7;
		public readonly ParticlesSystemLibrary.EmissionRateSetter EmissionRateSetter_5;
		public readonly ParticlesSystemLibrary.LifetimeSetter LifetimeSetter_7;
		public readonly ParticlesSystemLibrary.ParticleSpeedSetter ParticleSpeedSetter_5;
		public readonly ParticlesSystemLibrary.OneColorSetter OneColorSetter_8;
		public readonly ParticlesSystemLibrary.EmissionRateSetter EmissionRateSetter_6;
		public readonly ParticlesSystemLibrary.LifetimeSetter LifetimeSetter_8;
		public readonly ParticlesSystemLibrary.ParticleSpeedSetter ParticleSpeedSetter_6;
		public readonly ParticlesSystemLibrary.OneColorSetter OneColorSetter_9;
		public readonly ParticlesSystemLibrary.EmissionRateSetter EmissionRateSetter_7;
		public readonly ParticlesSystemLibrary.LifetimeSetter LifetimeSetter_9;
		public readonly ParticlesSystemLibrary.ParticleSpeedSetter ParticleSpeedSetter_7;
		public readonly ParticlesSystemLibrary.OneColorSetter OneColorSetter_10;
		public readonly ParticlesSystemLibrary.EmissionRateSetter EmissionRateSetter_8;
		public readonly ParticlesSystemLibrary.LifetimeSetter LifetimeSetter_10;
		public readonly ParticlesSystemLibrary.ParticleSpeedSetter ParticleSpeedSetter_8;
		public readonly ParticlesSystemLibrary.OneColorSetter OneColorSetter_11;
		public readonly ParticlesSystemLibrary.EmissionRateSetter EmissionRateSetter_9;
		public readonly ParticlesSystemLibrary.LifetimeSetter LifetimeSetter_11;
		public readonly ParticlesSystemLibrary.ParticleSpeedSetter ParticleSpeedSetter_9;
		public readonly ParticlesSystemLibrary.ParticleSystemGizmo ParticleSystemGizmo_0;
		public readonly ParticlesSystemLibrary.EmissionRateSetter EmissionRateSetter_10;
		public readonly ParticlesSystemLibrary.EmissionRateSetter EmissionRateSetter_11;
		public readonly ParticlesSystemLibrary.PlaybackSetter PlaybackSetter_0;
		public readonly ParticlesSystemLibrary.PlaybackSetter PlaybackSetter_1;
		public readonly ParticlesSystemLibrary.PlaybackSetter PlaybackSetter_2;
		public readonly ParticlesSystemLibrary.PlaybackSetter PlaybackSetter_3;
		public readonly Varwin.education_vfx.Shared.VFXPhysicsOverride.VFXPhysicsOverride VFXPhysicsOverride_0;
		public readonly Varwin.Types.SmokeVFX_7357f50967424ffaa89120f6de463a61.NetworkSmokeVFX NetworkSmokeVFX_0;
		public readonly Unity.Netcode.NetworkObject NetworkObject_0;


		/// <summary>
		/// The base constructor runs first, then the fields are filled in declaration order. A cast
		/// failure or missing descriptor partway through aborts construction, so no partly filled
		/// wrapper is returned.
		/// </summary>
		public SmokeVFXWrapper(UnityEngine.GameObject gameObject) : base(gameObject)
		{
			// GetComponent searches only the root GameObject, not its children, so the descriptor
			// must sit at the top of the hierarchy.
			VarwinObjectDescriptor = gameObject.GetComponent<Varwin.Public.VarwinObjectDescriptor>();
			// Passing true includes inactive children, so the behaviour is found even while its
			// GameObject is disabled. The first VarwinObject found is taken. If that one is
			// another VarwinObject subclass, the explicit cast throws InvalidCastException, while
			// finding none yields null without error.
			SmokeVFX_0 = (Varwin.Types.SmokeVFX_7357f50967424ffaa89120f6de463a61.SmokeVFX)VarwinObjectDescriptor.GetComponentInChildren<Varwin.Public.VarwinObject>(true);
			// Every lookup below follows this pattern. FirstOrDefault takes the first entry whose
			// Name equals the literal, so later entries with a duplicate name are ignored. With no
			// match, ?. yields null and casting null succeeds, leaving the field null. An entry
			// whose Component is of another type throws InvalidCastException and ends
			// construction.
			ParticleSystemController_0 = (ParticlesSystemLibrary.ParticleSystemController)VarwinObjectDescriptor.Components.FirstOrDefault(x => x.Name == "ParticleSystemController_0")?.Component;
			OneColorSetter_0 = (ParticlesSystemLibrary.OneColorSetter)VarwinObjectDescriptor.Components.FirstOrDefault(x => x.Name == "OneColorSetter_0")?.Component;
			LifetimeSetter_0 = (ParticlesSystemLibrary.LifetimeSetter)VarwinObjectDescriptor.Components.FirstOrDefault(x => x.Name == "LifetimeSetter_0")?.Component;
			OneColorSetter_1 = (ParticlesSystemLibrary.OneColorSetter)VarwinObjectDescriptor.Components.FirstOrDefault(x => x.Name == "OneColorSetter_1")?.Component;
			LifetimeSetter_1 = (ParticlesSystemLibrary.LifetimeSetter)VarwinObjectDescriptor.Components.FirstOrDefault(x => x.Name == "LifetimeSetter_1")?.Component;
			OneColorSetter_2 = (ParticlesSystemLibrary.OneColorSetter)VarwinObjectDescriptor.Components.FirstOrDefault(x => x.Name == "OneColorSetter_2")?.Component;
			EmissionRateSetter_0 = (ParticlesSystemLibrary.EmissionRateSetter)VarwinObjectDescriptor.Components.FirstOrDefault(x => x.Name == "EmissionRateSetter_0")?.Component;
			LifetimeSetter_2 = (ParticlesSystemLibrary.LifetimeSetter)VarwinObjectDescriptor.Components.FirstOrDefault(x => x.Name == "LifetimeSetter_2")?.Component;
			ParticleSpeedSetter_0 = (ParticlesSystemLibrary.ParticleSpeedSetter)VarwinObjectDescriptor.Components.FirstOrDefault(x => x.Name == "ParticleSpeedSetter_0")?.Component;
			OneColorSetter_3 = (ParticlesSystemLibrary.OneColorSetter)VarwinObjectDescriptor.Components.FirstOrDefault(x => x.Name == "OneColorSetter_3")?.Component;
			EmissionRateSetter_1 = (ParticlesSystemLibrary.EmissionRateSetter)VarwinObjectDescriptor.Components.FirstOrDefault(x => x.Name == "EmissionRateSetter_1")?.Component;
			LifetimeSetter_3 = (ParticlesSystemLibrary.LifetimeSetter)VarwinObjectDescriptor.Components.FirstOrDefault(x => x.Name == "LifetimeSetter_3")?.Component;
			ParticleSpeedSetter_1 = (ParticlesSystemLibrary.ParticleSpeedSetter)VarwinObjectDescriptor.Components.FirstOrDefault(x => x.Name == "ParticleSpeedSetter_1")?.Component;
			OneColorSetter_4 = (ParticlesSystemLibrary.OneColorSetter)VarwinObjectDescriptor.Components.FirstOrDefault(x => x.Name == "OneColorSetter_4")?.Component;
			EmissionRateSetter_2 = (ParticlesSystemLibrary.EmissionRateSetter)VarwinObjectDescriptor.Components.FirstOrDefault(x => x.Name == "EmissionRateSetter_2")?.Component;
			LifetimeSetter_4 = (ParticlesSystemLibrary.LifetimeSetter)VarwinObjectDescriptor.Components.FirstOrDefault(x => x.Name == "LifetimeSetter_4")?.Component;
			ParticleSpeedSetter_2 = (ParticlesSystemLibrary.ParticleSpeedSetter)VarwinObjectDescriptor.Components.FirstOrDefault(x => x.Name == "ParticleSpeedSetter_2")?.Component;
			OneColorSetter_5 = (ParticlesSystemLibrary.OneColorSetter)VarwinObjectDescriptor.Components.FirstOrDefault(x => x.Name == "OneColorSetter_5")?.Component;
			EmissionRateSetter_3 = (ParticlesSystemLibrary.EmissionRateSetter)VarwinObjectDescriptor.Components.FirstOrDefault(x => x.Name == "EmissionRateSetter_3")?.Component;
			LifetimeSetter_5 = (ParticlesSystemLibrary.LifetimeSetter)VarwinObjectDescriptor.Components.FirstOrDefault(x => x.Name == "LifetimeSetter_5")?.Component;
			ParticleSpeedSetter_3 = (ParticlesSystemLibrary.ParticleSpeedSetter)VarwinObjectDescriptor.Components.FirstOrDefault(x => x.Name == "ParticleSpeedSetter_3")?.Component;
			OneColorSetter_6 = (ParticlesSystemLibrary.OneColorSetter)VarwinObjectDescriptor.Components.FirstOrDefault(x => x.Name == "OneColorSetter_6")?.Component;
			EmissionRateSetter_4 = (ParticlesSystemLibrary.EmissionRateSetter)VarwinObjectDescriptor.Components.FirstOrDefault(x => x.Name == "EmissionRateSetter_4")?.Component;
			LifetimeSetter_6 = (ParticlesSystemLibrary.LifetimeSetter)VarwinObjectDescriptor.Components.FirstOrDefault(x => x.Name == "LifetimeSetter_6")?.Component;
			ParticleSpeedSetter_4 = (ParticlesSystemLibrary.ParticleSpeedSetter)VarwinObjectDescriptor.Components.FirstOrDefault(x => x.Name == "ParticleSpeedSetter_4")?.Component;
			OneColorSetter_7 = (ParticlesSystemLibrary.OneColorSetter)VarwinObjectDescriptor.Components.FirstOrDefault(x => x.Name == "OneColorSetter_7")?.Component;
			EmissionRateSetter_5 = (ParticlesSystemLibrary.EmissionRateSetter)VarwinObjectDescriptor.Components.FirstOrDefault(x => x.Name == "EmissionRateSetter_5")?.Component;
			LifetimeSetter_7 = (ParticlesSystemLibrary.LifetimeSetter)VarwinObjectDescriptor.Components.FirstOrDefault(x => x.Name == "LifetimeSetter_7")?.Component;
			ParticleSpeedSetter_5 = (ParticlesSystemLibrary.ParticleSpeedSetter)VarwinObjectDescriptor.Components.FirstOrDefault(x => x.Name == "ParticleSpeedSetter_5")?.Component;
			OneColorSetter_8 = (ParticlesSystemLibrary.OneColorSetter)VarwinObjectDescriptor.Components.FirstOrDefault(x => x.Name == "OneColorSetter_8")?.Component;
			EmissionRateSetter_6 = (ParticlesSystemLibrary.EmissionRateSetter)VarwinObjectDescriptor.Components.FirstOrDefault(x => x.Name == "EmissionRateSetter_6")?.Component;
			LifetimeSetter_8 = (ParticlesSystemLibrary.LifetimeSetter)VarwinObjectDescriptor.Components.FirstOrDefault(x => x.Name == "LifetimeSetter_8")?.Component;
			ParticleSpeedSetter_6 = (ParticlesSystemLibrary.ParticleSpeedSetter)VarwinObjectDescriptor.Components.FirstOrDefault(x => x.Name == "ParticleSpeedSetter_6")?.Component;
			OneColorSetter_9 = (ParticlesSystemLibrary.OneColorSetter)VarwinObjectDescriptor.Components.FirstOrDefault(x => x.Name == "OneColorSetter_9")?.Component;
			EmissionRateSetter_7 = (ParticlesSystemLibrary.EmissionRateSetter)VarwinObjectDescriptor.Components.FirstOrDefault(x => x.Name == "EmissionRateSetter_7")?.Component;
			LifetimeSetter_9 = (ParticlesSystemLibrary.LifetimeSetter)VarwinObjectDescriptor.Components.FirstOrDefault(x => x.Name == "LifetimeSetter_9")?.Component;
			ParticleSpeedSetter_7 = (ParticlesSystemLibrary.ParticleSpeedSetter)VarwinObjectDescriptor.Components.FirstOrDefault(x => x.Name == "ParticleSpeedSetter_7")?.Component;
			OneColorSetter_10 = (ParticlesSystemLibrary.OneColorSetter)VarwinObjectDescriptor.Components.FirstOrDefault(x => x.Name == "OneColorSetter_10")?.Component;
			EmissionRateSetter_8 = (ParticlesSystemLibrary.EmissionRateSetter)VarwinObjectDescriptor.Components.FirstOrDefault(x => x.Name == "EmissionRateSetter_8")?.Component;
			LifetimeSetter_10 = (ParticlesSystemLibrary.LifetimeSetter)VarwinObjectDescriptor.Components.FirstOrDefault(x => x.Name == "LifetimeSetter_10")?.Component;
			ParticleSpeedSetter_8 = (ParticlesSystemLibrary.ParticleSpeedSetter)VarwinObjectDescriptor.Components.FirstOrDefault(x => x.Name == "ParticleSpeedSetter_8")?.Component;
			OneColorSetter_11 = (ParticlesSystemLibrary.OneColorSetter)VarwinObjectDescriptor.Components.FirstOrDefault(x => x.Name == "OneColorSetter_11")?.Component;
			EmissionRateSetter_9 = (ParticlesSystemLibrary.EmissionRateSetter)VarwinObjectDescriptor.Components.FirstOrDefault(x => x.Name == "EmissionRateSetter_9")?.Component;
			LifetimeSetter_11 = (ParticlesSystemLibrary.LifetimeSetter)VarwinObjectDescriptor.Components.FirstOrDefault(x => x.Name == "LifetimeSetter_11")?.Component;
			ParticleSpeedSetter_9 = (ParticlesSystemLibrary.ParticleSpeedSetter)VarwinObjectDescriptor.Components.FirstOrDefault(x => x.Name == "ParticleSpeedSetter_9")?.Component;
			// The name literals are separate from the field names. Renaming a field does not
			// change which component it receives, but renaming an entry in the descriptor silently
			// leaves the matching field null.
			ParticleSystemGizmo_0 = (ParticlesSystemLibrary.ParticleSystemGizmo)VarwinObjectDescriptor.Components.FirstOrDefault(x => x.Name == "ParticleSystemGizmo_0")?.Component;
			EmissionRateSetter_10 = (ParticlesSystemLibrary.EmissionRateSetter)VarwinObjectDescriptor.Components.FirstOrDefault(x => x.Name == "EmissionRateSetter_10")?.Component;
			EmissionRateSetter_11 = (ParticlesSystemLibrary.EmissionRateSetter)VarwinObjectDescriptor.Components.FirstOrDefault(x => x.Name == "EmissionRateSetter_11")?.Component;
			PlaybackSetter_0 = (ParticlesSystemLibrary.PlaybackSetter)VarwinObjectDescriptor.Components.FirstOrDefault(x => x.Name == "PlaybackSetter_0")?.Component;
			PlaybackSetter_1 = (ParticlesSystemLibrary.PlaybackSetter)VarwinObjectDescriptor.Components.FirstOrDefault(x => x.Name == "PlaybackSetter_1")?.Component;
			PlaybackSetter_2 = (ParticlesSystemLibrary.PlaybackSetter)VarwinObjectDescriptor.Components.FirstOrDefault(x => x.Name == "PlaybackSetter_2")?.Component;
			PlaybackSetter_3 = (ParticlesSystemLibrary.PlaybackSetter)VarwinObjectDescriptor.Components.FirstOrDefault(x => x.Name == "PlaybackSetter_3")?.Component;
			VFXPhysicsOverride_0 = (Varwin.education_vfx.Shared.VFXPhysicsOverride.VFXPhysicsOverride)VarwinObjectDescriptor.Components.FirstOrDefault(x => x.Name == "VFXPhysicsOverride_0")?.Component;
			// The network-facing components use the same name lookup. Nothing in this class checks
			// whether they were found, so a hierarchy without these entries leaves both fields
			// null.
			NetworkSmokeVFX_0 = (Varwin.Types.SmokeVFX_7357f50967424ffaa89120f6de463a61.NetworkSmokeVFX)VarwinObjectDescriptor.Components.FirstOrDefault(x => x.Name == "NetworkSmokeVFX_0")?.Component;
			NetworkObject_0 = (Unity.Netcode.NetworkObject)VarwinObjectDescriptor.Components.FirstOrDefault(x => x.Name == "NetworkObject_0")?.Component;

			// Each SmokeType value is stored under a key made of its full type path plus the
			// member name; for example, the key ending in SmokeType.Small maps to SmokeType.Small.
			// Every construction repeats these four calls with the same keys and values.
			DynamicValueDictionary.Set("Varwin.Types.SmokeVFX_7357f50967424ffaa89120f6de463a61.SmokeVFX.SmokeType.Small", Varwin.Types.SmokeVFX_7357f50967424ffaa89120f6de463a61.SmokeVFX.SmokeType.Small); 
			DynamicValueDictionary.Set("Varwin.Types.SmokeVFX_7357f50967424ffaa89120f6de463a61.SmokeVFX.SmokeType.Medium", Varwin.Types.SmokeVFX_7357f50967424ffaa89120f6de463a61.SmokeVFX.SmokeType.Medium); 
			DynamicValueDictionary.Set("Varwin.Types.SmokeVFX_7357f50967424ffaa89120f6de463a61.SmokeVFX.SmokeType.Big", Varwin.Types.SmokeVFX_7357f50967424ffaa89120f6de463a61.SmokeVFX.SmokeType.Big); 
			DynamicValueDictionary.Set("Varwin.Types.SmokeVFX_7357f50967424ffaa89120f6de463a61.SmokeVFX.SmokeType.Directed", Varwin.Types.SmokeVFX_7357f50967424ffaa89120f6de463a61.SmokeVFX.SmokeType.Directed); 
		}

		/// <summary>
		/// Exposed to Varwin logic as a float variable with an English and a Russian label. Reads
		/// and writes go straight to SmokeVFX_0 with no clamping or validation here, so any range
		/// rule is left to SmokeVFX.
		/// </summary>
		[Variable("lifetime", null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, "время жизни", null, null, null, null, null, null, null, null, null, null, null)]
		public float Lifetime
		{
			get => SmokeVFX_0.Lifetime;
			set => SmokeVFX_0.Lifetime = value;
		}

		/// <summary>
		/// Forwards the same way as Lifetime. No value is cached in the wrapper, so each read asks
		/// SmokeVFX again rather than returning the last value written.
		/// </summary>
		[Variable("emission rate", null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, "количество частиц", null, null, null, null, null, null, null, null, null, null, null)]
		public float EmissionRate
		{
			get => SmokeVFX_0.EmissionRate;
			set => SmokeVFX_0.EmissionRate = value;
		}

		/// <summary>
		/// Play and Stop share the playback action group. Each is a one-line pass-through, and the
		/// wrapper keeps no flag for whether the effect is running.
		/// </summary>
		[ActionGroup("playback")]
		[Action("play", null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, "воспроизвести", null, null, null, null, null, null, null, null, null, null, null)]
		public void Play()
		{
			SmokeVFX_0.Play();
		}

		/// <summary>
		/// Calls SmokeVFX.Stop directly. The wrapper does not check whether Play was called first,
		/// so a Stop before any Play is passed through unchanged.
		/// </summary>
		[ActionGroup("playback")]
		[Action("stop", null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, "остановить", null, null, null, null, null, null, null, null, null, null, null)]
		public void Stop()
		{
			SmokeVFX_0.Stop();
		}

		/// <summary>
		/// The parameter is typed as object so it can receive a value picked from the list named
		/// SmokeType. It is cast back to the SmokeType type before being forwarded.
		/// </summary>
		[Action("set smoke type", null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, "установить вид дыма", null, null, null, null, null, null, null, null, null, null, null)]
		public void SetType([UseValueList(new[] { "SmokeType" })]object value)
		{
			// The explicit cast throws InvalidCastException when value is not a SmokeType, for
			// example a plain string or number. A valid call carries one of the four values
			// registered in the constructor.
			SmokeVFX_0.SetType((Varwin.Types.SmokeVFX_7357f50967424ffaa89120f6de463a61.SmokeVFX.SmokeType)value);
		}

		/// <summary>
		/// The format string has four placeholders, filled in order by r, g, b and a. For example,
		/// the arguments 1, 0.5, 0, 1 read as r=1 g=0.5 b=0 a=1.
		/// </summary>
		[ArgsFormat("r={%} g={%} b={%} a={%}", null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null)]
		[Action("Set color tint", null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, "Задать оттенок", null, null, null, null, null, null, null, null, null, null, null)]
		public void SetColorTint(float r, float g, float b, float a)
		{
			// The four channels are forwarded untouched. The wrapper neither clamps them nor
			// builds a colour value itself, leaving both to SmokeVFX.SetColorTint.
			SmokeVFX_0.SetColorTint(r, g, b, a);
		}
	}
}
