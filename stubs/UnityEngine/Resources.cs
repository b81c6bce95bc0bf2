// Stand-in for Unity's Resources: text assets are read from Resources/<path>.txt beside the program.
// Engine scenes and art are not written, so a prefab is a blank placeholder built from the type that
// bears its name, and any other asset is a blank one.
using System;
using System.Collections.Generic;
using System.IO;
using System.Reflection;

namespace UnityEngine
{
	public static class Resources
	{
		public static Object Load(string path)
		{
			foreach (var assembly in AppDomain.CurrentDomain.GetAssemblies())
			{
				var type = assembly.GetType(path);
				if (type != null && typeof(MonoBehaviour).IsAssignableFrom(type))
				{
					return BuildPrefab(type, path, new List<Type>());
				}
			}
			return null;
		}

		public static T Load<T>(string path) where T : Object
		{
			if (typeof(T) == typeof(TextAsset))
			{
				string file = Path.Combine(AppContext.BaseDirectory, "Resources", path + ".txt");
				return File.Exists(file) ? (T)(Object)new TextAsset { text = File.ReadAllText(file), name = path } : null;
			}
			if (typeof(T) == typeof(GameObject))
			{
				return (T)Load(path);
			}
			var asset = (T)Activator.CreateInstance(typeof(T), true);
			asset.name = path;
			return asset;
		}

		/// A GameObject, not yet alive, holding the type and what it requires; its serialized fields that are
		/// empty are filled: a component by a child holding it (built alike), an asset by a blank one.
		static GameObject BuildPrefab(Type type, string name, List<Type> building)
		{
			var go = new GameObject(name, false);
			go.AddComponent(type);
			building.Add(type);
			foreach (var component in go._components.ToArray())
			{
				for (var t = component.GetType(); t != typeof(MonoBehaviour) && t != typeof(Component); t = t.BaseType)
				{
					foreach (var field in t.GetFields(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly))
					{
						if ((field.IsPublic || field.IsDefined(typeof(SerializeField), false)) && !field.IsDefined(typeof(NonSerializedAttribute), false) && field.GetValue(component) == null)
						{
							field.SetValue(component, Blank(field, go, building));
						}
					}
				}
			}
			building.Remove(type);
			return go;
		}

		static object Blank(FieldInfo field, GameObject parent, List<Type> building)
		{
			var type = field.FieldType;
			if (type.IsArray)
			{
				return Array.CreateInstance(type.GetElementType(), 0);
			}
			if (type.IsAbstract || !typeof(Object).IsAssignableFrom(type))
			{
				return null;
			}
			GameObject child = null;
			if (type == typeof(GameObject))
			{
				child = new GameObject(field.Name, false);
			}
			else if (typeof(Component).IsAssignableFrom(type))
			{
				if (building.Contains(type) || building.Count > 4)
				{
					return null;
				}
				child = typeof(Transform).IsAssignableFrom(type) ? new GameObject(field.Name, false) : BuildPrefab(type, field.Name, building);
			}
			else
			{
				var asset = (Object)Activator.CreateInstance(type, true);
				asset.name = field.Name;
				return asset;
			}
			child.transform.SetParent(parent.transform, false);
			return type == typeof(GameObject) ? child : (object)child.GetComponent(type);
		}
	}

	public class TextAsset : Object
	{
		public string text;
	}
}
