// Stand-in for Unity's UI (UnityEngine.UI, UnityEngine.Events) and TextMesh Pro's text component. Nothing
// is laid out or drawn: each keeps what the game sets, and a button's click can be invoked by the host.
using System;
using System.Collections.Generic;
using UnityEngine.Events;

namespace UnityEngine.Events
{
	public delegate void UnityAction();

	public delegate void UnityAction<T0>(T0 arg0);

	public class UnityEvent
	{
		readonly List<UnityAction> _listeners = new List<UnityAction>();

		public void AddListener(UnityAction call)
		{
			_listeners.Add(call);
		}

		public void Invoke()
		{
			foreach (var call in _listeners.ToArray())
			{
				call();
			}
		}
	}

	public class UnityEvent<T0>
	{
		readonly List<UnityAction<T0>> _listeners = new List<UnityAction<T0>>();

		public void AddListener(UnityAction<T0> call)
		{
			_listeners.Add(call);
		}

		public void Invoke(T0 arg0)
		{
			foreach (var call in _listeners.ToArray())
			{
				call(arg0);
			}
		}
	}
}

namespace UnityEngine.UI
{
	public class Graphic : MonoBehaviour
	{
		public RectTransform rectTransform
		{
			get { return gameObject.transform; }
		}
	}

	public class Image : Graphic
	{
		public Material material;
	}

	public class Selectable : MonoBehaviour
	{
		public bool interactable = true;
	}

	public class Button : Selectable
	{
		public UnityEvent onClick = new UnityEvent();
	}

	public class ScrollRect : MonoBehaviour
	{
		public RectTransform content;
	}

	public class GridLayoutGroup : MonoBehaviour
	{
		public Vector2 cellSize;
		public Vector2 spacing;
		public int constraintCount;
	}
}

namespace TMPro
{
	public class TextMeshProUGUI : UnityEngine.UI.Graphic
	{
		public string text = string.Empty;
	}
}
