using UnityEngine;

/// <summary>
/// The one live T: found in the scene, or instantiated from the prefab named after T on first use.
/// </summary>
public class PrefabSingleton<T> : MonoBehaviour where T : MonoBehaviour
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
				var prefab = Resources.Load(typeof(T).ToString()) as GameObject;
				_instance = (Instantiate(prefab) as GameObject).GetComponent<T>();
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
