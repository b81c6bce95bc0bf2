/*
 * Keeps items with parallel weights and a running total, then picks one by rolling in [0, total)
 * and walking the weights.
 */
using System;
using System.Collections.Generic;

/// <summary>
/// Items picked at random in proportion to their weights.
/// </summary>
public class WeightedList<T>
{
	private static readonly Random _random = new Random();

	private readonly List<T> _items = new List<T>();
	private readonly List<float> _weights = new List<float>();
	private float _totalWeight;

	public void Add(T item, float weight)
	{
		_items.Add(item);
		_weights.Add(weight);
		_totalWeight += weight;
	}

	public bool IsEmpty()
	{
		return _items.Count == 0;
	}

	public T Pick()
	{
		double roll = _random.NextDouble() * _totalWeight;
		// The last item is never tested and takes whatever roll remains. With weights 1 and 3 and
		// a roll of 2.5, 2.5 - 1 = 1.5 is not below 0, so the second item is picked.
		for (int i = 0; i < _items.Count - 1; i++)
		{
			roll -= _weights[i];
			if (roll < 0)
			{
				return _items[i];
			}
		}
		return _items[_items.Count - 1];
	}
}
