// Stand-in for the game engine's API, written from what the scripts in src/ call: objects,
// components and transforms. It is not the engine; scenes and art are not part of it.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;

namespace UnityEngine
{
	/// <summary>
	/// Objects, components and transforms that differ from Unity in these ways. Destroy takes
	/// effect at once, where Unity waits until after the current frame's updates. Instantiate
	/// copies each component as a shallow copy, skips child objects and ignores the rotation, where
	/// Unity clones the whole hierarchy at that rotation. StartCoroutine returns nothing.
	/// Transforms turn about y only.
	/// </summary>
	public class Object
	{
		internal bool destroyed;

		public virtual string name { get; set; }

		// A destroyed object compares equal to null, as in the engine.
		public static bool operator ==(Object a, Object b)
		{
			bool aGone = (object)a == null || a.destroyed, bGone = (object)b == null || b.destroyed;
			return aGone || bGone ? aGone && bGone : ReferenceEquals(a, b);
		}

		public static bool operator !=(Object a, Object b) => !(a == b);

		public static implicit operator bool(Object obj) => obj != null;

		public override bool Equals(object other) => ReferenceEquals(this, other);

		public override int GetHashCode() => base.GetHashCode();

		public static void Destroy(Object obj)
		{
			if (obj == null)
				return;
			Engine.Write("Destroy " + obj.name);
			obj.Remove();
		}

		internal virtual void Remove()
		{
			destroyed = true;
		}

		public static Object Instantiate(Object original, Vector3 position, Quaternion rotation)
		{
			if (original == null)
				throw new ArgumentException("The Object you want to instantiate is null.");
			GameObject source = original as GameObject ?? ((Component)original).gameObject;
			var clone = new GameObject(source.name + "(Clone)") { tag = source.tag };
			clone.transform.position = position;
			foreach (var component in source.components.Where(c => !(c is Transform)))
				clone.Add((Component)component.MemberwiseClone());
			Engine.Write("Instantiate " + clone.name + " at " + position);
			return original is GameObject ? clone : clone.GetComponent(original.GetType());
		}

		public static T FindObjectOfType<T>() where T : Object => Engine.Components<T>().FirstOrDefault();
	}

	public class GameObject : Object
	{
		internal readonly List<Component> components = new List<Component>();

		public string tag = "Untagged";

		public Transform transform { get; }

		public GameObject gameObject => this;

		public GameObject(string name)
		{
			this.name = name;
			transform = Add(new Transform());
			Engine.objects.Add(this);
		}

		internal T Add<T>(T component) where T : Component
		{
			component.gameObject = this;
			components.Add(component);
			return component;
		}

		// Host side: a scene's object gets its components, with the ones they require.
		public T AddComponent<T>() where T : Component => (T)AddComponent(typeof(T));

		Component AddComponent(Type type)
		{
			foreach (RequireComponent required in type.GetCustomAttributes(typeof(RequireComponent), true))
				if (GetComponent(required.type) == null)
					AddComponent(required.type);
			return Add((Component)Activator.CreateInstance(type));
		}

		public T GetComponent<T>() => components.OfType<T>().FirstOrDefault();

		public Component GetComponent(Type type) => components.FirstOrDefault(type.IsInstanceOfType);

		public static GameObject Find(string name) => Engine.objects.FirstOrDefault(o => o.name == name);

		// Host side: the contacts and clicks that the engine would send.
		public void SendMessage(string methodName, object value = null)
		{
			// A message that no script handles does nothing here, while Unity by default logs an
			// error that the message has no receiver.
			foreach (var script in components.OfType<MonoBehaviour>().ToList())
				Engine.Send(script, methodName, value);
		}

		internal override void Remove()
		{
			base.Remove();
			foreach (var component in components)
				component.destroyed = true;
			foreach (var child in transform.children.ToList())
				child.gameObject.Remove();
			transform.parent = null;
			Engine.objects.Remove(this);
		}
	}

	public class Component : Object
	{
		public GameObject gameObject { get; internal set; }

		public Transform transform => gameObject.transform;

		public override string name { get => gameObject.name; set => gameObject.name = value; }

		public string tag { get => gameObject.tag; set => gameObject.tag = value; }

		public T GetComponent<T>() => gameObject.GetComponent<T>();

		public bool CompareTag(string tag) => this.tag == tag;

		internal override void Remove()
		{
			base.Remove();
			gameObject.components.Remove(this);
		}
	}

	public class Behaviour : Component
	{
		public bool enabled = true;
	}

	public class MonoBehaviour : Behaviour
	{
		public void StartCoroutine(IEnumerator routine) => Engine.Resume(new Engine.Routine { owner = this, body = routine });

		public void StartCoroutine_Auto(IEnumerator routine) => StartCoroutine(routine);

		public static void print(object message) => Engine.Write(message?.ToString());
	}

	public class Transform : Component
	{
		Vector3 place;
		Transform parentTransform;
		internal readonly List<Transform> children = new List<Transform>();

		// Host side: the turns so far, in degrees.
		public Vector3 eulerAngles { get; private set; }

		// Moving a transform moves its children by the same amount.
		public Vector3 position
		{
			get => place;
			set
			{
				Vector3 move = value - place;
				place = value;
				foreach (var child in children)
					child.position += move;
			}
		}

		// Positions are kept in world space, so a new parent keeps the world position.
		public Transform parent
		{
			get => parentTransform;
			set
			{
				parentTransform?.children.Remove(this);
				parentTransform = value;
				value?.children.Add(this);
			}
		}

		public Vector3 forward => Turned(new Vector3(0, 0, 1));

		public void Translate(Vector3 translation) => position += Turned(translation);

		public void Translate(float x, float y, float z) => Translate(new Vector3(x, y, z));

		public void Rotate(Vector3 eulers) => eulerAngles += eulers;

		// Own space turned about y only.
		Vector3 Turned(Vector3 v)
		{
			double yaw = eulerAngles.y * Math.PI / 180;
			return new Vector3((float)(v.x * Math.Cos(yaw) + v.z * Math.Sin(yaw)), v.y, (float)(v.z * Math.Cos(yaw) - v.x * Math.Sin(yaw)));
		}
	}
}
