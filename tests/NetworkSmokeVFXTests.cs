/*
 * Checks how values and play calls get from a spawned server copy to the client copies that join
 * it. Each test spawns a fresh server, optionally joins clients built from the same prefab layout,
 * changes the server's SmokeVFX, and then reads the client copies. Value changes are expected to
 * reach clients only after the server's FixedUpdate, while play and stop calls are expected to
 * arrive straight away.
 */
using SmokeVFXExample;
using Unity.Netcode;
using UnityEngine;
using Varwin.Types.SmokeVFX_7357f50967424ffaa89120f6de463a61;
using Xunit;

namespace SmokeVFXTests
{
	/// <summary>
	/// Replication through NetworkSmokeVFX, with a spawned server copy and client copies that join it.
	/// </summary>
	public class NetworkSmokeVFXTests
	{
		/// <summary>
		/// xUnit builds a new instance for each test, so every test starts from its own spawned
		/// server with default values.
		/// </summary>
		private readonly GameObject _server = SmokePrefab.Build();

		public NetworkSmokeVFXTests()
		{
			_server.GetComponent<NetworkObject>().Spawn();
		}

		private SmokeVFX ServerSmoke => _server.GetComponent<SmokeVFX>();

		/// <summary>
		/// The client copy is built from the same layout so its behaviours line up by index with
		/// the server's, which Join and the RPC prefix rely on.
		/// </summary>
		private SmokeVFX JoinClient()
		{
			var client = SmokePrefab.Build();
			client.GetComponent<NetworkObject>().Join(_server.GetComponent<NetworkObject>());
			return client.GetComponent<SmokeVFX>();
		}

		/// <summary>
		/// Each value differs from the stub defaults (lifetime 5, rate 10, white, Small), so every
		/// write is a real change.
		/// </summary>
		private void ChangeAllValues()
		{
			ServerSmoke.Lifetime = 7.5f;
			ServerSmoke.EmissionRate = 20f;
			ServerSmoke.Color = new Color(1f, 0f, 0f, 1f);
			ServerSmoke.SmokeVariation = SmokeVFX.SmokeType.Big;
		}

		private void AssertFollowsServer(SmokeVFX client)
		{
			Assert.Equal(ServerSmoke.Lifetime, client.Lifetime);
			Assert.Equal(ServerSmoke.EmissionRate, client.EmissionRate);
			Assert.Equal(ServerSmoke.Color, client.Color);
			Assert.Equal(ServerSmoke.SmokeVariation, client.SmokeVariation);
		}

		[Fact]
		public void FixedStep_SendsEachChangedValue_ToClients()
		{
			var client = JoinClient();
			ChangeAllValues();

			_server.SendMessage("FixedUpdate");

			AssertFollowsServer(client);
		}

		[Fact]
		public void FixedStep_ChangesWithinTolerance_AreNotSent()
		{
			var client = JoinClient();
			// Each value is only 0.0005 away from its default, for example 5.0005 against 5, and
			// the test expects clients to keep the defaults.
			ServerSmoke.Lifetime = 5.0005f;
			ServerSmoke.EmissionRate = 10.0005f;
			ServerSmoke.Color = new Color(1f, 1f, 0.9995f, 1f);

			_server.SendMessage("FixedUpdate");

			Assert.Equal(5f, client.Lifetime);
			Assert.Equal(10f, client.EmissionRate);
			Assert.Equal(new Color(1f, 1f, 1f, 1f), client.Color);
		}

		[Fact]
		public void PlayAndStop_ReachPureClientOnce_AndTheServerOnce()
		{
			var client = JoinClient();
			int serverPlays = 0, clientPlays = 0, clientStops = 0;
			ServerSmoke.PlayCalled += () => serverPlays++;
			client.PlayCalled += () => clientPlays++;
			client.StopCalled += () => clientStops++;

			ServerSmoke.Play();
			Assert.True(client.Variations[0].isPlaying);

			ServerSmoke.Stop();
			Assert.False(client.Variations[0].isPlaying);
			// Each counter at 1 shows that one server Play ran once on the server copy and once on
			// the client copy.
			Assert.Equal((1, 1, 1), (serverPlays, clientPlays, clientStops));
		}

		[Fact]
		public void LateJoiningClient_ShowsCurrentValues()
		{
			ChangeAllValues();
			_server.SendMessage("FixedUpdate");

			// The client joins only after the fixed step, so it must take the values already on
			// the server.
			AssertFollowsServer(JoinClient());
		}

		[Fact]
		public void OnDestroy_OnServer_StopsSendingPlay()
		{
			var client = JoinClient();

			// SendMessage runs OnDestroy on every component of the server that defines one.
			_server.SendMessage("OnDestroy");
			ServerSmoke.Play();

			Assert.False(client.Variations[0].isPlaying);
		}

		[Fact]
		public void OnDestroy_OnClient_StopsApplyingChanges()
		{
			var client = JoinClient();

			client.gameObject.SendMessage("OnDestroy");
			ServerSmoke.Lifetime = 7.5f;
			_server.SendMessage("FixedUpdate");

			// 5 is the stub particle system's default lifetime, so the client never applied the
			// change.
			Assert.Equal(5f, client.Lifetime);
		}
	}
}
