// Stand-in for the Unity engine's player loop: the live objects, their lifecycle messages, coroutines,
// Instantiate and Destroy. Internal to the stand-in; EngineLoop is its one public entry.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine
{
	internal static class Scene
	{
		static readonly List<GameObject> _objects = new List<GameObject>();
		static readonly List<Coroutine> _coroutines = new List<Coroutine>();

		internal static void Register(GameObject go)
		{
			_objects.Add(go);
		}

		internal static void Attach(GameObject go, Component c)
		{
			c._gameObject = go;
			c.name = go.name;
			go._components.Add(c);
		}

		internal static void Clear()
		{
			foreach (var go in _objects.ToArray())
			{
				Destroy(go);
			}
			_objects.Clear();
			_coroutines.Clear();
		}

		internal static T Find<T>() where T : Object
		{
			foreach (var go in _objects)
			{
				if (go.activeInHierarchy)
				{
					foreach (var c in go._components)
					{
						if (c is T found && !c._destroyed)
						{
							return found;
						}
					}
				}
			}
			return null;
		}

		static bool IsLive(GameObject go)
		{
			return go._alive && !go._destroyed && go.activeInHierarchy;
		}

		/// Brings the behaviours of go and its children in line with their state: Awake once when first
		/// live, OnEnable when live and enabled, OnDisable when no longer.
		internal static void Refresh(GameObject go)
		{
			foreach (var c in go._components.ToArray())
			{
				if (c is MonoBehaviour mb && !mb._destroyed)
				{
					if (!mb._awoken && IsLive(go))
					{
						mb._awoken = true;
						Call(mb, "Awake", null);
					}
					bool enable = mb._awoken && mb.enabled && IsLive(go);
					if (enable && !mb._onEnabled)
					{
						mb._onEnabled = true;
						Call(mb, "OnEnable", null);
					}
					else if (!enable && mb._onEnabled)
					{
						mb._onEnabled = false;
						Call(mb, "OnDisable", null);
					}
				}
			}
			foreach (var child in go.transform._children.ToArray())
			{
				Refresh(child.gameObject);
			}
		}

		/// Calls a method found by name on the component's type or its bases, as Unity sends its messages.
		internal static void Call(Component c, string methodName, object arg)
		{
			for (var type = c.GetType(); type != null && type != typeof(MonoBehaviour); type = type.BaseType)
			{
				foreach (var method in type.GetMethods(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly))
				{
					int count = method.GetParameters().Length;
					if (method.Name == methodName && (count == 0 || count == 1 && arg != null))
					{
						try
						{
							method.Invoke(c, count == 0 ? null : new[] { arg });
						}
						catch (TargetInvocationException e)
						{
							// Like Unity, an exception in a message is logged and the engine goes on.
							Console.Error.WriteLine(e.InnerException);
						}
						return;
					}
				}
			}
		}

		internal static void Destroy(GameObject go)
		{
			if (go._destroyed)
			{
				return;
			}
			foreach (var child in go.transform._children.ToArray())
			{
				Destroy(child.gameObject);
			}
			foreach (var c in go._components.ToArray())
			{
				DestroyComponent(c);
			}
			go._destroyed = true;
			go.transform._destroyed = true;
			go.transform._parent?._children.Remove(go.transform);
			_objects.Remove(go);
		}

		internal static void DestroyComponent(Component c)
		{
			if (c is MonoBehaviour mb)
			{
				if (mb._onEnabled)
				{
					mb._onEnabled = false;
					Call(mb, "OnDisable", null);
				}
				if (mb._awoken)
				{
					Call(mb, "OnDestroy", null);
				}
			}
			if (!(c is Transform))
			{
				c._destroyed = true;
				c._gameObject._components.Remove(c);
			}
		}

		internal static Coroutine StartCoroutine(MonoBehaviour owner, IEnumerator routine)
		{
			var co = new Coroutine(owner, routine);
			_coroutines.Add(co);
			co.Step();
			return co;
		}

		/// One frame: Start on the behaviours that have not started, Update on all, then the coroutines
		/// that were waiting before the frame began.
		internal static void RunFrame()
		{
			var waiting = _coroutines.ToArray();
			var behaviours = new List<MonoBehaviour>();
			foreach (var go in _objects.ToArray())
			{
				foreach (var c in go._components)
				{
					if (c is MonoBehaviour mb && mb._onEnabled)
					{
						behaviours.Add(mb);
					}
				}
			}
			foreach (var mb in behaviours)
			{
				if (!mb._started && mb._onEnabled)
				{
					mb._started = true;
					Call(mb, "Start", null);
				}
			}
			foreach (var mb in behaviours)
			{
				if (mb._started && mb._onEnabled)
				{
					Call(mb, "Update", null);
				}
			}
			foreach (var co in waiting)
			{
				if (co._owner._destroyed || !co._owner.gameObject.activeInHierarchy)
				{
					co._done = true;
				}
				if (!co._done && co.Ready())
				{
					co.Step();
				}
			}
			_coroutines.RemoveAll(co => co._done);
		}

		internal static Object Instantiate(Object original)
		{
			var source = original as GameObject ?? (original as Component)?.gameObject;
			if (source == null)
			{
				var asset = (Object)Activator.CreateInstance(original.GetType(), true);
				CopyFields(original, asset, new Dictionary<object, object>());
				return asset;
			}
			var map = new Dictionary<object, object>(ReferenceEqualityComparer.Instance);
			var copy = CloneTree(source, map);
			foreach (var pair in map)
			{
				if (pair.Key is Component)
				{
					CopyFields(pair.Key, pair.Value, map);
				}
			}
			foreach (var pair in map)
			{
				if (pair.Value is GameObject go)
				{
					go._alive = true;
					Register(go);
				}
			}
			Refresh(copy);
			return (Object)map[original];
		}

		static GameObject CloneTree(GameObject source, Dictionary<object, object> map)
		{
			var copy = new GameObject(source.name, false);
			copy._active = source._active;
			map[source] = copy;
			map[source.transform] = copy.transform;
			foreach (var c in source._components)
			{
				if (!(c is Transform))
				{
					var component = (Component)Activator.CreateInstance(c.GetType(), true);
					Attach(copy, component);
					map[c] = component;
				}
			}
			foreach (var child in source.transform._children)
			{
				var childCopy = CloneTree(child.gameObject, map);
				childCopy.transform._parent = copy.transform;
				copy.transform._children.Add(childCopy.transform);
			}
			return copy;
		}

		/// Copies what Unity serializes: the game's public and [SerializeField] fields, every field of the
		/// engine's own types; references inside the copied tree point into the copy.
		static void CopyFields(object source, object target, Dictionary<object, object> map)
		{
			for (var type = source.GetType(); type != typeof(Component) && type != typeof(Object); type = type.BaseType)
			{
				bool engine = type.Namespace != null && (type.Namespace.StartsWith("UnityEngine") || type.Namespace == "TMPro");
				foreach (var field in type.GetFields(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly))
				{
					if (field.IsDefined(typeof(NonSerializedAttribute), false) || field.IsInitOnly)
					{
						continue;
					}
					if (engine || field.IsPublic || field.IsDefined(typeof(SerializeField), false))
					{
						field.SetValue(target, Remap(field.GetValue(source), map));
					}
				}
			}
		}

		static object Remap(object value, Dictionary<object, object> map)
		{
			if (value != null && map.TryGetValue(value, out var mapped))
			{
				return mapped;
			}
			if (value is Array array && typeof(Object).IsAssignableFrom(array.GetType().GetElementType()))
			{
				var copy = (Array)array.Clone();
				for (int i = 0; i < copy.Length; i++)
				{
					copy.SetValue(Remap(array.GetValue(i), map), i);
				}
				return copy;
			}
			return value;
		}
	}

	public sealed class Coroutine
	{
		internal readonly MonoBehaviour _owner;
		readonly IEnumerator _routine;
		internal double _waitUntil;
		internal bool _done;

		internal Coroutine(MonoBehaviour owner, IEnumerator routine)
		{
			_owner = owner;
			_routine = routine;
		}

		internal bool Ready()
		{
			return Time._time >= _waitUntil - 1e-6;
		}

		/// Runs the routine up to its next yield: WaitForSeconds waits its time, anything else a frame.
		internal void Step()
		{
			if (!_routine.MoveNext())
			{
				_done = true;
			}
			else if (_routine.Current is WaitForSeconds wait)
			{
				_waitUntil = Time._time + wait._seconds;
			}
		}
	}

	public sealed class WaitForSeconds
	{
		internal readonly float _seconds;

		public WaitForSeconds(float seconds)
		{
			_seconds = seconds;
		}
	}

	public static class Time
	{
		internal static double _time;
		internal static double _realtime;

		public static float time
		{
			get { return (float)_time; }
		}

		public static float deltaTime { get; internal set; }

		public static float unscaledDeltaTime { get; internal set; }

		public static float realtimeSinceStartup
		{
			get { return (float)_realtime; }
		}
	}

	/// <summary>
	/// Stand-in only (Unity has no such class): the host's side of the engine. Runs one frame of a given
	/// length, and empties the scene. The engine's state is global, so one scene runs at a time.
	/// </summary>
	public static class EngineLoop
	{
		public static void Frame(float seconds)
		{
			Time._time += seconds;
			Time._realtime += seconds;
			Time.deltaTime = seconds;
			Time.unscaledDeltaTime = seconds;
			Scene.RunFrame();
		}

		public static void Reset()
		{
			Scene.Clear();
			Time._time = 0;
			Time.deltaTime = 0;
			Time.unscaledDeltaTime = 0;
		}
	}
}
