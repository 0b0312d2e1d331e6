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

	protected static void Frames(int count, float seconds = 0.5f)
	{
		for (int i = 0; i < count; i++)
			Engine.Frame(seconds);
	}
}
