/*
 * Flip-book animation: Awake shows only the first sprite, and a coroutine started in Start then
 * shows the sprites one at a time, in order, at the rate set by SetSpeed.
 */
using UnityEngine;
using System.Collections;

public class AnimatedSprite : MonoBehaviour
{
	public Transform[] _sprites;

	private int _count;
	private int _index;
	private float _frameTime;

	public void SetSpeed(float fps)
	{
		_frameTime = 1.0f / fps;
	}

	public void Awake()
	{
		_count = _sprites.Length;
		for(int i = 0; i < _count; ++i)
		{
			_sprites[i].gameObject.SetActive(i == 0);
		}
	}

	protected void Start()
	{
		StartCoroutine(AnimateCR());
	}

	private IEnumerator AnimateCR()
	{
		while(true)
		{
			_sprites[_index].gameObject.SetActive(false);
			++_index;
			// Wraps back to the first sprite after the last, e.g. with 4 sprites index 3 becomes
			// 0.
			_index %= _count;
			_sprites[_index].gameObject.SetActive(true);
			yield return new WaitForSeconds(_frameTime);
		}
	}
}
