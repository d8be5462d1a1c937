using System;
using System.Linq;
using Unity.Netcode;
using UnityEngine;
using Varwin.Public;
using Varwin.Types.SmokeVFX_7357f50967424ffaa89120f6de463a61;

namespace SmokeVFXExample
{
	/// <summary>
	/// Builds the object as its prefab lays it out, as the engine does when the platform loads it.
	/// </summary>
	public static class SmokePrefab
	{
		public static GameObject Build()
		{
			var gameObject = new GameObject("SmokeVFX");
			var descriptor = gameObject.AddComponent<VarwinObjectDescriptor>();
			var smoke = gameObject.AddComponent<SmokeVFX>();
			smoke.Variations = Enum.GetNames(typeof(SmokeVFX.SmokeType)).Select(name => new GameObject(name).AddComponent<ParticleSystem>()).ToArray();
			descriptor.Components.Add(new ComponentReference { Name = "NetworkSmokeVFX_0", Component = gameObject.AddComponent<NetworkSmokeVFX>() });
			descriptor.Components.Add(new ComponentReference { Name = "NetworkObject_0", Component = gameObject.AddComponent<NetworkObject>() });
			return gameObject;
		}
	}
}
