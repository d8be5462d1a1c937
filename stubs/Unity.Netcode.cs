// Stand-in for the engine's networking library: a small working replacement inside one process. A
// spawned copy of an object is the server; copies that join it are its clients. NetworkVariables
// carry server writes to the clients, and ClientRpc methods, patched with Harmony at spawn, run on
// every client and then on the server, as on a host.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using HarmonyLib;
using UnityEngine;

namespace Unity.Netcode
{
	public enum NetworkVariableReadPermission
	{
		Everyone,
		Owner,
	}

	public enum NetworkVariableWritePermission
	{
		Server,
		Owner,
	}

	/// <summary>
	/// Marks a method that the server calls to run it on the clients.
	/// </summary>
	[AttributeUsage(AttributeTargets.Method)]
	public class ClientRpcAttribute : Attribute
	{
	}

	public abstract class NetworkBehaviour : MonoBehaviour
	{
		public bool IsServer { get; internal set; }

		public virtual void OnNetworkSpawn()
		{
		}

		public virtual void OnDestroy()
		{
		}
	}

	internal interface INetworkVariable
	{
		/// <summary>
		/// Gives the client's copy of this variable the current value, without an event, and
		/// carries every later write to it.
		/// </summary>
		void Join(object client);
	}

	public class NetworkVariable<T> : INetworkVariable
	{
		public delegate void OnValueChangedDelegate(T previousValue, T newValue);

		public OnValueChangedDelegate OnValueChanged;

		private T _value;
		private readonly List<NetworkVariable<T>> _clients = new List<NetworkVariable<T>>();

		public NetworkVariable(T value = default, NetworkVariableReadPermission readPerm = NetworkVariableReadPermission.Everyone, NetworkVariableWritePermission writePerm = NetworkVariableWritePermission.Server)
		{
			_value = value;
		}

		/// <summary>
		/// Writing a different value fires OnValueChanged here and on every joined client copy.
		/// </summary>
		public T Value
		{
			get => _value;
			set
			{
				if (EqualityComparer<T>.Default.Equals(_value, value))
				{
					return;
				}

				var previousValue = _value;
				_value = value;
				OnValueChanged?.Invoke(previousValue, value);
				foreach (var client in _clients)
				{
					client.Value = value;
				}
			}
		}

		void INetworkVariable.Join(object client)
		{
			var variable = (NetworkVariable<T>)client;
			variable._value = _value;
			_clients.Add(variable);
		}
	}

	public class NetworkObject : MonoBehaviour
	{
		private static readonly Harmony Harmony = new Harmony("Unity.Netcode.Stand-in");
		private static readonly HashSet<MethodInfo> PatchedRpcs = new HashSet<MethodInfo>();

		private readonly List<NetworkObject> _clients = new List<NetworkObject>();

		private NetworkBehaviour[] Behaviours => gameObject.GetComponents<NetworkBehaviour>();

		/// <summary>
		/// Makes this copy the server and spawns its behaviours.
		/// </summary>
		public void Spawn()
		{
			foreach (var behaviour in Behaviours)
			{
				behaviour.IsServer = true;
				PatchClientRpcs(behaviour.GetType());
				behaviour.OnNetworkSpawn();
			}
		}

		/// <summary>
		/// Joins this copy, built from the same layout, to a spawned server copy as a client: its
		/// NetworkVariables take the server's current values before its behaviours spawn.
		/// </summary>
		public void Join(NetworkObject server)
		{
			server._clients.Add(this);
			var serverBehaviours = server.Behaviours;
			var behaviours = Behaviours;
			for (var i = 0; i < behaviours.Length; i++)
			{
				foreach (var field in behaviours[i].GetType().GetFields(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic))
				{
					if (field.GetValue(serverBehaviours[i]) is INetworkVariable variable)
					{
						variable.Join(field.GetValue(behaviours[i]));
					}
				}
			}

			foreach (var behaviour in behaviours)
			{
				behaviour.OnNetworkSpawn();
			}
		}

		private static void PatchClientRpcs(Type type)
		{
			var prefix = new HarmonyMethod(typeof(NetworkObject).GetMethod(nameof(ClientRpcPrefix), BindingFlags.Static | BindingFlags.NonPublic));
			foreach (var method in type.GetMethods(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic))
			{
				if (method.IsDefined(typeof(ClientRpcAttribute)) && PatchedRpcs.Add(method))
				{
					Harmony.Patch(method, prefix);
				}
			}
		}

		/// <summary>
		/// On the server, runs the call on each joined client's copy of the behaviour first; the
		/// original then runs on the copy it was called on.
		/// </summary>
		private static bool ClientRpcPrefix(NetworkBehaviour __instance, MethodBase __originalMethod, object[] __args)
		{
			if (__instance.IsServer)
			{
				var index = Array.IndexOf(__instance.gameObject.GetComponents<NetworkBehaviour>(), __instance);
				foreach (var client in __instance.GetComponent<NetworkObject>()._clients)
				{
					__originalMethod.Invoke(client.Behaviours[index], __args);
				}
			}

			return true;
		}
	}
}
