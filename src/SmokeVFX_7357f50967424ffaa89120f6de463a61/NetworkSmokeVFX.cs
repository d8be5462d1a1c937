/*
 * Mirrors a SmokeVFX component's settings and its play and stop actions from the server to the
 * clients. On spawn, the server fills four network variables from its local component and
 * subscribes to that component's play and stop events, which it forwards as client RPCs. Clients
 * copy the variables into their own component and then follow the change callbacks. On each fixed
 * step the server polls its component and writes back any value that has drifted, so local edits
 * on the server reach clients with no extra calls.
 */
using Unity.Netcode;
using UnityEngine;

namespace Varwin.Types.SmokeVFX_7357f50967424ffaa89120f6de463a61
{
	public class NetworkSmokeVFX : NetworkBehaviour
	{
		private SmokeVFX _targetBehaviour;

		/// <summary>
		/// Because write permission is server-only, these are assigned only in the server branches
		/// of OnNetworkSpawn and FixedUpdate.
		/// </summary>
		public NetworkVariable<float> Lifetime = new NetworkVariable<float>(0f, NetworkVariableReadPermission.Everyone, NetworkVariableWritePermission.Server);
		public NetworkVariable<float> EmissionRate = new NetworkVariable<float>(0f, NetworkVariableReadPermission.Everyone, NetworkVariableWritePermission.Server);
		public NetworkVariable<Color> Color = new NetworkVariable<Color>(default(Color), NetworkVariableReadPermission.Everyone, NetworkVariableWritePermission.Server);
		public NetworkVariable<SmokeVFX.SmokeType> SmokeType = new NetworkVariable<SmokeVFX.SmokeType>(SmokeVFX.SmokeType.Small, NetworkVariableReadPermission.Everyone, NetworkVariableWritePermission.Server);

		public override void OnNetworkSpawn()
		{
			// This lookup runs on every peer, and every handler below assumes a SmokeVFX component
			// sits on the same GameObject.
			_targetBehaviour = GetComponent<SmokeVFX>();

			if (IsServer)
			{
				Lifetime.Value = _targetBehaviour.Lifetime;
				EmissionRate.Value = _targetBehaviour.EmissionRate;
				Color.Value = _targetBehaviour.Color;
				SmokeType.Value = _targetBehaviour.SmokeVariation;
                
				// The server sends play and stop as RPCs rather than as variables, so clients that
				// join later do not learn whether the effect is currently playing.
				_targetBehaviour.PlayCalled += OnPlayCalled;
				_targetBehaviour.StopCalled += OnStopCalled;

			}
			else
			{
				// Clients only follow server values; they never write them, matching the
				// server-only write permission. They apply the values read on spawn, then each change.
				_targetBehaviour.Lifetime = Lifetime.Value;
				_targetBehaviour.EmissionRate = EmissionRate.Value;
				_targetBehaviour.Color = Color.Value;
				_targetBehaviour.SmokeVariation = SmokeType.Value;
				Lifetime.OnValueChanged += OnLifetimeChanged;
				EmissionRate.OnValueChanged += OnEmissionRateChanged;
				Color.OnValueChanged += OnColorValueChanged;
				SmokeType.OnValueChanged += OnSmokeTypeChanged;
			}
		}

		private void OnStopCalled()
		{
			StopClientRpc();
		}

		private void OnPlayCalled()
		{
			PlayClientRpc();
		}

		[ClientRpc]
		private void PlayClientRpc()
		{
			// A host also receives its own ClientRpc, and its component raised the event in the
			// first place, so this guard keeps that component from being driven a second time.
			if (!IsServer)
			{
				_targetBehaviour.Play();
			}
		}

		[ClientRpc]
		private void StopClientRpc()
		{
			if (!IsServer)
			{
				_targetBehaviour.Stop();
			}
		}

		private void OnSmokeTypeChanged(SmokeVFX.SmokeType oldValue, SmokeVFX.SmokeType newValue)
		{
			_targetBehaviour.SmokeVariation = newValue;
		}

		private void OnColorValueChanged(Color oldValue, Color newValue)
		{
			_targetBehaviour.Color = newValue;
		}

		private void OnLifetimeChanged(float oldValue, float newValue)
		{
			_targetBehaviour.Lifetime = newValue;
		}

		private void OnEmissionRateChanged(float oldValue, float newValue)
		{
			_targetBehaviour.EmissionRate = newValue;
		}

		void FixedUpdate()
		{
			if (!IsServer)
			{
				return;
    	    }

            // The 0.001 tolerance stops tiny float differences from rewriting the variable on
            // every step: 2.0 against 2.0004 is left alone, while 2.0 against 2.01 is sent.
            if (Mathf.Abs(Lifetime.Value - _targetBehaviour.Lifetime) > 0.001f)
            {
                Lifetime.Value = _targetBehaviour.Lifetime;
            }

            if (Mathf.Abs(EmissionRate.Value - _targetBehaviour.EmissionRate) > 0.001f)
            {
                EmissionRate.Value = _targetBehaviour.EmissionRate;
            }

            // Colour uses the same 0.001 tolerance, applied separately to each of the r, g, b and
            // a channels.
            if (!IsEqual(_targetBehaviour.Color, Color.Value))
            {
                Color.Value = _targetBehaviour.Color;
            }

            // The enum has no rounding noise, so an exact comparison is enough here.
            if (_targetBehaviour.SmokeVariation != SmokeType.Value)
            {
                SmokeType.Value = _targetBehaviour.SmokeVariation;
            }
        }

        private bool IsEqual(Color first, Color second)
        {
            return Mathf.Abs(first.r - second.r) < 0.001f
                && Mathf.Abs(first.g - second.g) < 0.001f
                && Mathf.Abs(first.b - second.b) < 0.001f
                && Mathf.Abs(first.a - second.a) < 0.001f;
        }

        public override void OnDestroy()
		{
			// The role check mirrors OnNetworkSpawn, so each side removes only the handlers it
			// added.
			if (IsServer)
			{
				_targetBehaviour.PlayCalled -= OnPlayCalled;
				_targetBehaviour.StopCalled -= OnStopCalled;
			}
			else
			{
				Lifetime.OnValueChanged -= OnLifetimeChanged;
				EmissionRate.OnValueChanged -= OnEmissionRateChanged;
				Color.OnValueChanged -= OnColorValueChanged;
				SmokeType.OnValueChanged -= OnSmokeTypeChanged;
			}
		}
	}
}
