// Stand-in for the Unity engine's scene objects (UnityEngine.Object, GameObject, Component, Behaviour,
// MonoBehaviour, Transform, RectTransform). Unity can't run here: this plain stand-in keeps the objects,
// their components and their lifecycle messages the way the engine calls them.
using System;
using System.Collections;
using System.Collections.Generic;

namespace UnityEngine
{
	public class Object
	{
		public string name;
		[NonSerialized] internal bool _destroyed;

		// Like Unity, a destroyed object compares equal to null.
		public static bool operator ==(Object a, Object b)
		{
			bool aNull = (object)a == null || a._destroyed;
			bool bNull = (object)b == null || b._destroyed;
			return aNull || bNull ? aNull && bNull : ReferenceEquals(a, b);
		}

		public static bool operator !=(Object a, Object b)
		{
			return !(a == b);
		}

		public override bool Equals(object other)
		{
			return other is Object o ? this == o : other == null && _destroyed;
		}

		public override int GetHashCode()
		{
			return base.GetHashCode();
		}

		public override string ToString()
		{
			// Gives only the name, where Unity's ToString adds the type in parentheses.
			return name;
		}

		public static T Instantiate<T>(T original) where T : Object
		{
			return (T)Scene.Instantiate(original);
		}

		/// <summary>
		/// Only game objects and components other than Transform are destroyed here; any other
		/// object, such as a Material, is left as is, while Unity destroys it.
		/// </summary>
		public static void Destroy(Object obj)
		{
			if (obj is GameObject go)
			{
				Scene.Destroy(go);
			}
			else if (obj is Component c && !(c is Transform))
			{
				Scene.DestroyComponent(c);
			}
		}

		// No scene is ever unloaded here, so there is nothing to keep alive.
		public static void DontDestroyOnLoad(Object target)
		{
		}

		public static T FindObjectOfType<T>() where T : Object
		{
			return Scene.Find<T>();
		}
	}

	public sealed class GameObject : Object
	{
		[NonSerialized] internal readonly List<Component> _components = new List<Component>();
		[NonSerialized] internal bool _alive;
		[NonSerialized] internal bool _active = true;

		public GameObject() : this("New Game Object")
		{
		}

		public GameObject(string name) : this(name, true)
		{
		}

		internal GameObject(string name, bool alive)
		{
			this.name = name;
			_alive = alive;
			// Every game object here gets a RectTransform, where Unity gives a plain Transform to
			// objects outside a UI hierarchy.
			Scene.Attach(this, new RectTransform());
			if (alive)
			{
				Scene.Register(this);
			}
		}

		public RectTransform transform
		{
			get { return (RectTransform)_components[0]; }
		}

		public GameObject gameObject
		{
			get { return this; }
		}

		public bool activeSelf
		{
			get { return _active; }
		}

		public bool activeInHierarchy
		{
			get { return _active && (transform.parent == null || transform.parent.gameObject.activeInHierarchy); }
		}

		public void SetActive(bool value)
		{
			if (_active != value)
			{
				_active = value;
				Scene.Refresh(this);
			}
		}

		public T GetComponent<T>()
		{
			return (T)(object)GetComponent(typeof(T));
		}

		public Component GetComponent(Type type)
		{
			foreach (var c in _components)
			{
				if (type.IsInstanceOfType(c) && !c._destroyed)
				{
					return c;
				}
			}
			return null;
		}

		public T AddComponent<T>() where T : Component
		{
			return (T)AddComponent(typeof(T));
		}

		public Component AddComponent(Type type)
		{
			foreach (RequireComponent required in type.GetCustomAttributes(typeof(RequireComponent), true))
			{
				if (GetComponent(required.m_Type0) == null)
				{
					AddComponent(required.m_Type0);
				}
			}
			var component = (Component)Activator.CreateInstance(type, true);
			Scene.Attach(this, component);
			Scene.Refresh(this);
			return component;
		}

		/// Calls the named method on every component that has it, as Unity does.
		public void SendMessage(string methodName, object value)
		{
			foreach (var c in _components.ToArray())
			{
				Scene.Call(c, methodName, value);
			}
		}
	}

	public class Component : Object
	{
		[NonSerialized] internal GameObject _gameObject;

		public GameObject gameObject
		{
			get { return _gameObject; }
		}

		public Transform transform
		{
			get { return _gameObject.transform; }
		}

		public T GetComponent<T>()
		{
			return _gameObject.GetComponent<T>();
		}
	}

	public class Behaviour : Component
	{
		bool _enabled = true;

		public bool enabled
		{
			get { return _enabled; }
			set
			{
				_enabled = value;
				Scene.Refresh(_gameObject);
			}
		}

		public bool isActiveAndEnabled
		{
			get { return _enabled && _gameObject.activeInHierarchy; }
		}
	}

	public class MonoBehaviour : Behaviour
	{
		[NonSerialized] internal bool _awoken;
		[NonSerialized] internal bool _onEnabled;
		[NonSerialized] internal bool _started;

		public Coroutine StartCoroutine(IEnumerator routine)
		{
			return Scene.StartCoroutine(this, routine);
		}

		public void StopCoroutine(Coroutine routine)
		{
			if (routine != null)
			{
				routine._done = true;
			}
		}
	}

	public class Transform : Component
	{
		[NonSerialized] internal Transform _parent;
		[NonSerialized] internal readonly List<Transform> _children = new List<Transform>();
		public Vector3 localPosition;

		public Transform parent
		{
			get { return _parent; }
		}

		public int childCount
		{
			get { return _children.Count; }
		}

		public Transform GetChild(int index)
		{
			return _children[index];
		}

		/// <summary>
		/// worldPositionStays is ignored and localPosition is kept as is; Unity, given true,
		/// changes the local position to keep the world position.
		/// </summary>
		public void SetParent(Transform parent, bool worldPositionStays)
		{
			_parent?._children.Remove(this);
			_parent = parent;
			_parent?._children.Add(this);
			Scene.Refresh(_gameObject);
		}

		public void SetAsLastSibling()
		{
			if (_parent != null)
			{
				_parent._children.Remove(this);
				_parent._children.Add(this);
			}
		}
	}

	public sealed class RectTransform : Transform
	{
		public Vector2 sizeDelta;
		public Vector2 anchorMin;
		public Vector2 anchorMax;
		public Vector2 offsetMin;
		public Vector2 offsetMax;

		public Rect rect
		{
			// Always centred and sized by sizeDelta alone, while Unity places the rect by the
			// pivot and adds the parent's size across separated anchors.
			get { return new Rect(-sizeDelta.x / 2, -sizeDelta.y / 2, sizeDelta.x, sizeDelta.y); }
		}
	}

	[AttributeUsage(AttributeTargets.Field)]
	public sealed class SerializeField : Attribute
	{
	}

	[AttributeUsage(AttributeTargets.Class, AllowMultiple = true)]
	public sealed class RequireComponent : Attribute
	{
		public Type m_Type0;

		public RequireComponent(Type requiredComponent)
		{
			m_Type0 = requiredComponent;
		}
	}
}
