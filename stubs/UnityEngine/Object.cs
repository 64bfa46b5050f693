// Stand-in for Unity's engine (not Unity's code): the objects, components and transforms that the
// scripts in src/ call, written from those calls. See ../shared/ENGINE.md and the README.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;

namespace UnityEngine
{
	public class Object
	{
		internal bool destroyed;
		string object_name = "";

		public virtual string name { get => object_name; set => object_name = value; }

		static bool IsNull(Object o) => ReferenceEquals(o, null) || o.destroyed;
		public static implicit operator bool(Object o) => !IsNull(o);
		public static bool operator ==(Object a, Object b) => IsNull(a) || IsNull(b) ? IsNull(a) && IsNull(b) : ReferenceEquals(a, b);
		public static bool operator !=(Object a, Object b) => !(a == b);
		public override bool Equals(object other) => other is Object o ? ReferenceEquals(this, o) : other == null && IsNull(this);
		public override int GetHashCode() => System.Runtime.CompilerServices.RuntimeHelpers.GetHashCode(this);

		public static Object Instantiate(Object original) => Engine.Clone(original);
		public static T Instantiate<T>(T original) where T : Object => (T)Engine.Clone(original);
		public static Object Instantiate(Object original, Vector3 position, Quaternion rotation)
		{
			var clone = Engine.Clone(original);
			var t = clone is GameObject g ? g.transform : ((Component)clone).transform;
			t.position = position;
			t.rotation = rotation;
			return clone;
		}

		/// <summary>Carried out at the end of the frame, or seconds later in scaled time.</summary>
		public static void Destroy(Object obj) => Destroy(obj, 0);
		public static void Destroy(Object obj, float t)
		{
			if (obj) Engine.ScheduleDestroy(obj, t);
		}

		/// <summary>Host side: the components of that type on the active objects of the scene.</summary>
		public static T[] FindObjectsOfType<T>() where T : Component =>
			Engine.objects.Where(g => g.InScene && g.activeInHierarchy).SelectMany(g => g.components.OfType<T>()).ToArray();

		public static void DontDestroyOnLoad(Object target)
		{
			var g = target as GameObject ?? ((Component)target).gameObject;
			// Unity keeps only root objects, or components on them, and warns otherwise; this stub
			// instead marks the target's root as kept.
			g.transform.root.gameObject.kept = true;
		}
	}

	public enum SendMessageOptions { RequireReceiver, DontRequireReceiver }

	public sealed class GameObject : Object
	{
		internal readonly List<Component> components = new List<Component>();
		internal bool active_self = true;
		internal bool kept;
		internal bool asset;
		public string tag = "Untagged";
		public Transform transform { get; }

		public GameObject() : this("New Game Object") { }
		public GameObject(string name)
		{
			this.name = name;
			transform = new Transform();
			transform.game_object = this;
			Engine.objects.Add(this);
		}

		public bool activeSelf => active_self;
		public bool activeInHierarchy => !destroyed && active_self && (transform.parent == null || transform.parent.gameObject.activeInHierarchy);
		internal bool InScene => !destroyed && !transform.root.gameObject.asset;

		/// <summary>
		/// Only the flag changes here; Unity would also call OnEnable or OnDisable on the object's
		/// scripts, which this stub does not.
		/// </summary>
		public void SetActive(bool value) => active_self = value;
		public void SetActiveRecursively(bool value)
		{
			active_self = value;
			foreach (var child in transform.children) child.gameObject.SetActiveRecursively(value);
		}

		/// <summary>Host side: adds a component, as the editor does when the scene is made.</summary>
		public T AddComponent<T>() where T : Component, new() => (T)AddComponent(typeof(T));
		public Component AddComponent(Type type)
		{
			var c = (Component)Activator.CreateInstance(type, true);
			c.game_object = this;
			components.Add(c);
			if (c is MonoBehaviour m) Engine.behaviours.Add(m);
			return c;
		}

		public T GetComponent<T>() where T : Component => (T)GetComponent(typeof(T));
		public Component GetComponent(Type type)
		{
			if (type.IsInstanceOfType(transform)) return transform;
			return components.FirstOrDefault(c => type.IsInstanceOfType(c) && !c.destroyed);
		}

		/// <summary>Active objects of the scene only, never prefabs.</summary>
		public static GameObject Find(string name) =>
			Engine.objects.FirstOrDefault(g => g.name == name && g.InScene && g.activeInHierarchy);

		/// <summary>Calls the method of that name, public or not, on every script of the object; one
		/// that returns IEnumerator runs as a coroutine.</summary>
		public void SendMessage(string methodName, SendMessageOptions options)
		{
			// When RequireReceiver finds no method, Unity logs an error, whereas this stub throws.
			if (!Engine.Send(this, methodName, Array.Empty<object>()) && options == SendMessageOptions.RequireReceiver)
				throw new MissingMethodException(name + " has no receiver for " + methodName);
		}
	}

	public class Component : Object
	{
		internal GameObject game_object;
		public GameObject gameObject => game_object;
		public virtual Transform transform => game_object.transform;
		public override string name { get => game_object.name; set => game_object.name = value; }
		public string tag { get => game_object.tag; set => game_object.tag = value; }
		public T GetComponent<T>() where T : Component => game_object.GetComponent<T>();
		public Component GetComponent(Type type) => game_object.GetComponent(type);
		public void SendMessage(string methodName, SendMessageOptions options) => game_object.SendMessage(methodName, options);
	}

	public class Behaviour : Component
	{
		public bool enabled = true;
	}

	public class Coroutine
	{
		internal IEnumerator routine;
		internal MonoBehaviour owner;
		internal double resume_time;
		internal int resume_frame;
	}

	public class MonoBehaviour : Behaviour
	{
		internal bool started;

		public Coroutine StartCoroutine(IEnumerator routine) => Engine.StartCoroutine(this, routine);

		public static void print(object message) => Console.WriteLine(message);
	}

	public enum Space { World, Self }

	public class Transform : Component
	{
		internal Transform parent_transform;
		internal readonly List<Transform> children = new List<Transform>();
		internal Vector3 local_position;
		Quaternion local_rotation = Quaternion.identity;
		public Vector3 localScale = new Vector3(1, 1, 1);

		public override Transform transform => this;
		public Transform root => parent_transform == null ? this : parent_transform.root;

		/// <summary>World position: children follow their parent.</summary>
		public Vector3 position
		{
			// Unlike Unity, the parent's localScale is left out of world positions here, so a
			// scaled parent moves its children as if it were unscaled.
			get => parent_transform == null ? local_position : parent_transform.position + parent_transform.rotation * local_position;
			set => local_position = parent_transform == null ? value : Quaternion.Inverse(parent_transform.rotation) * (value - parent_transform.position);
		}

		public Quaternion rotation
		{
			get => parent_transform == null ? local_rotation : parent_transform.rotation * local_rotation;
			set => local_rotation = parent_transform == null ? value : Quaternion.Inverse(parent_transform.rotation) * value;
		}

		public Quaternion localRotation { get => local_rotation; set => local_rotation = value; }
		public Vector3 eulerAngles { get => rotation.eulerAngles; set => rotation = Quaternion.Euler(value); }

		/// <summary>Setting it keeps the world position and rotation.</summary>
		public Transform parent
		{
			get => parent_transform;
			set
			{
				var p = position;
				var r = rotation;
				parent_transform?.children.Remove(this);
				parent_transform = value;
				value?.children.Add(this);
				position = p;
				rotation = r;
			}
		}

		public void Translate(Vector3 translation) => Translate(translation, Space.Self);
		public void Translate(Vector3 translation, Space relativeTo) =>
			position = position + (relativeTo == Space.World ? translation : rotation * translation);

		public void Rotate(Vector3 eulers) => local_rotation = local_rotation * Quaternion.Euler(eulers);
	}
}
