// Stand-in for the shared VFX library's physics override: an empty MonoBehaviour, since this
// project's code calls no member of it.
using UnityEngine;

namespace Varwin.education_vfx.Shared.VFXPhysicsOverride
{
	public class VFXPhysicsOverride : MonoBehaviour
	{
	}
}
