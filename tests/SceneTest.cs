using System.Linq;
using UnityEngine;
using Xunit;

// Engine state is static: tests run one at a time, each on an empty world.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

public abstract class SceneTest
{
	protected SceneTest()
	{
		Engine.Clear();
	}

	// An object of the scene with its tag and one component (and those that it requires).
	protected static T Make<T>(string name, string tag = "Untagged") where T : Component
	{
		return new GameObject(name) { tag = tag }.AddComponent<T>();
	}

	protected static ControllerColliderHit Hit(string name, string tag = "Untagged")
	{
		return new ControllerColliderHit(Make<Collider>(name, tag));
	}

	protected static AudioClip Clip(string name)
	{
		return new AudioClip { name = name };
	}

	protected static Camera[] Cameras(params string[] names) => names.Select(n => Make<Camera>(n)).ToArray();

	protected static bool[] Enabled(params Camera[] cameras) => cameras.Select(c => c.enabled).ToArray();

	protected static void Send(Component target, string message, object value = null)
	{
		target.gameObject.SendMessage(message, value);
	}

	protected static void Collide(Component player, ControllerColliderHit hit)
	{
		Send(player, "OnControllerColliderHit", hit);
	}

	protected static void Frames(int count, float seconds = 0.5f)
	{
		for (int i = 0; i < count; i++)
			Engine.Frame(seconds);
	}

	// Frames in which other stays inside each trigger.
	protected static void Stay(Component other, int frames, params Component[] triggers)
	{
		for (int i = 0; i < frames; i++)
		{
			Engine.Frame(0.5f);
			foreach (var trigger in triggers)
				Send(trigger, "OnTriggerStay", other);
		}
	}
}
