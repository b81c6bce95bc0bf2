using UnityEngine;

/// <summary>
/// A caught fish, shown still or animated.
/// </summary>
public class WidgetCatch : MonoBehaviour
{
	[SerializeField] WidgetFish _fish;

	public WidgetCatch Setup(FishProfile fish)
	{
		if (_fish != null)
		{
			_fish.Setup(fish);
		}
		return this;
	}

	public void SetAnimated(bool animated)
	{
		var animator = GetComponent<Animator>();
		if (animator != null)
		{
			animator.SetBool("Animated", animated);
		}
	}
}
