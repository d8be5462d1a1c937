/*
 * Runs each block through SmokeVFXWrapper, constructed on a prefab copy that is never spawned, and
 * checks the effect on the SmokeVFX particle systems. Tests cover component lookup by descriptor
 * name, registration of SmokeType values in the value list, value setters, play and stop, and
 * variation switching. SetType is given the objects that the value list holds, as the platform
 * would pass them.
 */
using System;
using System.Linq;
using SmokeVFXExample;
using Unity.Netcode;
using UnityEngine;
using Varwin;
using Varwin.Public;
using Varwin.Types.SmokeVFX_7357f50967424ffaa89120f6de463a61;
using Varwin.Types.SmokeVFX_a410c29954984f91a6d1257bf7d87f6a;
using Xunit;

namespace SmokeVFXTests
{
	/// <summary>
	/// The blocks, through the wrapper that the platform constructs on the start's object layout.
	/// </summary>
	public class SmokeVFXWrapperTests
	{
		private readonly GameObject _gameObject = SmokePrefab.Build();
		private readonly SmokeVFXWrapper _wrapper;

		public SmokeVFXWrapperTests()
		{
			_wrapper = new SmokeVFXWrapper(_gameObject);
		}

		/// <summary>
		/// The same array that SmokePrefab filled, one entry per SmokeType in enum order.
		/// </summary>
		private ParticleSystem[] Variations => _gameObject.GetComponent<SmokeVFX>().Variations;

		private static object ListValue(SmokeVFX.SmokeType type)
		{
			// The key is the nested type's full name with '+' turned into '.', followed by the
			// member name, the same key Program.Argument builds.
			return DynamicValueDictionary.Get("Varwin.Types.SmokeVFX_7357f50967424ffaa89120f6de463a61.SmokeVFX.SmokeType." + type);
		}

		[Fact]
		public void Constructor_FindsComponentsByName_AndRegistersEverySmokeType()
		{
			Assert.Same(_gameObject.GetComponent<VarwinObjectDescriptor>(), _wrapper.VarwinObjectDescriptor);
			Assert.Same(_gameObject.GetComponent<SmokeVFX>(), _wrapper.SmokeVFX_0);
			Assert.Same(_gameObject.GetComponent<NetworkSmokeVFX>(), _wrapper.NetworkSmokeVFX_0);
			Assert.Same(_gameObject.GetComponent<NetworkObject>(), _wrapper.NetworkObject_0);
			// The prefab adds no ParticleSystemController entry, so the wrapper is expected to
			// leave this null.
			Assert.Null(_wrapper.ParticleSystemController_0);
			foreach (SmokeVFX.SmokeType type in Enum.GetValues(typeof(SmokeVFX.SmokeType)))
			{
				// The list is expected to hold the enum values themselves, not their names.
				Assert.Equal(type, ListValue(type));
			}
		}

		[Fact]
		public void Constructor_EntryOfWrongType_ThrowsInvalidCastException()
		{
			// The entry's name is one the wrapper looks up, but the component it holds is of
			// another type.
			_gameObject.GetComponent<VarwinObjectDescriptor>().Components.Add(new ComponentReference { Name = "OneColorSetter_0", Component = _gameObject.GetComponent<NetworkObject>() });

			Assert.Throws<InvalidCastException>(() => new SmokeVFXWrapper(_gameObject));
		}

		[Fact]
		public void Lifetime_WritesEveryVariation_AndReadsBack()
		{
			_wrapper.Lifetime = 7.5f;

			Assert.All(Variations, variation => Assert.Equal(7.5f, variation.main.startLifetime.constant));
			Assert.Equal(7.5f, _wrapper.Lifetime);
		}

		[Fact]
		public void EmissionRate_WritesEveryVariation_AndReadsBack()
		{
			_wrapper.EmissionRate = 20f;

			Assert.All(Variations, variation => Assert.Equal(20f, variation.emission.rateOverTime.constant));
			Assert.Equal(20f, _wrapper.EmissionRate);
		}

		[Fact]
		public void SetColorTint_ColoursEveryVariation()
		{
			_wrapper.SetColorTint(1f, 0.5f, 0f, 0.25f);

			Assert.All(Variations, variation => Assert.Equal(new Color(1f, 0.5f, 0f, 0.25f), variation.main.startColor.color));
		}

		[Fact]
		public void Play_PlaysTheSelectedVariation_AndStopStopsIt()
		{
			_wrapper.Play();
			// A new SmokeVFX selects Small, the enum's default, so only index 0 plays.
			Assert.Equal(new[] { true, false, false, false }, Variations.Select(variation => variation.isPlaying));

			_wrapper.Stop();
			Assert.All(Variations, variation => Assert.False(variation.isPlaying));
		}

		[Fact]
		public void SetType_WithListValue_SelectsThatVariation()
		{
			// MainModule is a class in the stub, so this write reaches the Big variation. Only
			// that one reads 3 while the others stay at 5, which makes the later Lifetime read
			// show which variation is selected.
			var big = Variations[(int)SmokeVFX.SmokeType.Big].main;
			big.startLifetime = 3f;

			_wrapper.SetType(ListValue(SmokeVFX.SmokeType.Big));
			_wrapper.Play();

			Assert.Equal(3f, _wrapper.Lifetime);
			Assert.Equal(new[] { false, false, true, false }, Variations.Select(variation => variation.isPlaying));
		}

		[Fact]
		public void SetType_WhilePlaying_StopsTheOldVariation_AndPlaysTheNew()
		{
			_wrapper.Play();

			_wrapper.SetType(ListValue(SmokeVFX.SmokeType.Directed));

			// The SmokeVariation setter stops Small because it was playing, then plays Directed at
			// index 3.
			Assert.Equal(new[] { false, false, false, true }, Variations.Select(variation => variation.isPlaying));
		}

		[Fact]
		public void SetType_WithoutSmokeType_Throws()
		{
			// SetType takes an object, so null and a plain string both compile. The test expects
			// each to fail with a different exception.
			Assert.Throws<NullReferenceException>(() => _wrapper.SetType(null));
			Assert.Throws<InvalidCastException>(() => _wrapper.SetType("Big"));
		}
	}
}
