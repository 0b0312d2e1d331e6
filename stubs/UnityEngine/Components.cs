// Stand-in for the game engine's API, written from what the scripts in src/ call: the components
// that hold what a player sees or hears, colliders and the raycast. There is no physics simulation:
// the host sends the contact messages itself.
using System;
using System.Linq;

namespace UnityEngine
{
	public class Camera : Behaviour
	{
		public float fieldOfView = 60;

		public static Camera main => Engine.Components<Camera>().FirstOrDefault(c => c.enabled && c.CompareTag("MainCamera"));
	}

	public class Animation : Behaviour
	{
		string playing;

		// Playing a clip stops the one that played before.
		public void Play(string animation)
		{
			playing = animation;
			Engine.Write("Animation " + animation + " on " + name);
		}

		public void Stop() => playing = null;

		public void Stop(string name)
		{
			if (playing == name)
				playing = null;
		}

		public bool IsPlaying(string name) => playing == name;
	}

	public class AudioSource : Behaviour
	{
		public AudioClip clip;

		public bool isPlaying { get; private set; }

		public void Play()
		{
			isPlaying = true;
			Engine.Write("Sound " + clip?.name + " on " + name);
		}

		public void PlayOneShot(AudioClip clip) => Engine.Write("Sound " + clip?.name + " on " + name);
	}

	public class GUITexture : Behaviour
	{
		public Texture texture;
	}

	public class GUIText : Behaviour
	{
		public string text;
	}

	public class Light : Behaviour
	{
		public float intensity = 1;
	}

	public class Renderer : Component
	{
		public Material material { get; } = new Material();
	}

	public class Rigidbody : Component
	{
	}

	public class Collider : Component
	{
		public bool enabled = true;
	}

	public class CharacterController : Collider
	{
	}

	public class ControllerColliderHit
	{
		readonly Collider collider;

		// Host side: the collider that the character controller ran into.
		public ControllerColliderHit(Collider collider)
		{
			this.collider = collider;
		}

		public GameObject gameObject => collider.gameObject;
	}

	public struct RaycastHit
	{
		public Collider collider;
	}

	public static class Physics
	{
		// Hits the nearest enabled collider whose position lies within half a unit of the ray,
		// ahead of the origin and within maxDistance.
		public static bool Raycast(Vector3 origin, Vector3 direction, out RaycastHit hitInfo, float maxDistance)
		{
			hitInfo = new RaycastHit();
			float length = Length(direction), nearest = float.MaxValue;
			foreach (var collider in Engine.Components<Collider>().Where(c => c.enabled))
			{
				Vector3 offset = collider.transform.position - origin;
				float along = Dot(offset, direction) / length;
				if (along > 0 && along <= maxDistance && along < nearest && Length(offset - direction * (along / length)) <= 0.5f)
				{
					nearest = along;
					hitInfo.collider = collider;
				}
			}
			return hitInfo.collider != null;
		}

		static float Dot(Vector3 a, Vector3 b) => a.x * b.x + a.y * b.y + a.z * b.z;

		static float Length(Vector3 v) => (float)Math.Sqrt(Dot(v, v));
	}
}
