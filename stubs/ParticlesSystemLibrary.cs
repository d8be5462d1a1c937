// Stand-in for the particle system library: its components as empty MonoBehaviours, since this
// project's code calls no member of them.
using UnityEngine;

namespace ParticlesSystemLibrary
{
	public class ParticleSystemController : MonoBehaviour
	{
	}

	public class OneColorSetter : MonoBehaviour
	{
	}

	public class LifetimeSetter : MonoBehaviour
	{
	}

	public class EmissionRateSetter : MonoBehaviour
	{
	}

	public class ParticleSpeedSetter : MonoBehaviour
	{
	}

	public class ParticleSystemGizmo : MonoBehaviour
	{
	}

	public class PlaybackSetter : MonoBehaviour
	{
	}
}
