using UnityEngine;

/// <summary>
/// The one live T: found in the scene, or made on a new GameObject named after T on first use.
/// </summary>
public class AutoSingleton<T> : MonoBehaviour where T : MonoBehaviour
{
	private static T _instance;

	public static T Instance
	{
		get
		{
			if (_instance == null)
			{
				_instance = FindObjectOfType<T>();
			}
			if (_instance == null)
			{
				_instance = new GameObject(typeof(T).Name).AddComponent<T>();
			}
			return _instance;
		}
	}

	protected void Awake()
	{
		OnAwake();
	}

	protected virtual void OnAwake()
	{
	}
}
