/*
 * Shows a rarity as a row of star images and resizes the grid cells so the columns fill the
 * widget's width. Setup caches the RectTransform and GridLayoutGroup before lighting the stars.
 * SetupRarity on its own relies on that cache; without it, Refresh skips resizing.
 */
using System;
using UnityEngine;
using UnityEngine.UI;

public class WidgetFishRarity : MonoBehaviour
{
    [SerializeField] Image[] _stars;

    RectTransform _rectTransform;
    GridLayoutGroup _gridLayout;

    public static WidgetFishRarity Create(Rarity rarity)
    {
        var prefab = Resources.Load(typeof(WidgetFishRarity).ToString()) as GameObject;
        var instance = UnityEngine.Object.Instantiate(prefab) as GameObject;
        return instance.GetComponent<WidgetFishRarity>().Setup(rarity);
    }

    public void SetupRarity(Rarity rarity)
    {
        // For example, a rarity whose integer value is 3 lights stars 0 to 2 and hides the rest. A
        // value above the star count lights them all, and zero or less lights none.
        var starsLit = (int)rarity;

        for (int i = 0; i < _stars.Length; i++)
        {
            _stars[i].gameObject.SetActive(i < starsLit);
        }

        Refresh();
    }

    public WidgetFishRarity Setup(Rarity rarity)
    {
        if(_rectTransform == null)
        {
            _rectTransform = GetComponent<RectTransform>();
        }

        if(_gridLayout == null)
        {
            _gridLayout = GetComponent<GridLayoutGroup>();
        }

        SetupRarity(rarity);

        return this;
    }

    void Start()
    {
        // Start recomputes the cell size on the object's first frame, using the cache only if
        // Setup has filled it.
        Refresh();
    }

    /// <summary>
    /// Divides the width among the columns after removing the gaps, e.g. width 100, spacing 4, 3
    /// columns gives cells of (100-8)/3, about 30.7 wide, at full height.
    /// </summary>
    void Refresh()
    {
        if(_rectTransform != null && _gridLayout != null && _gridLayout.constraintCount > 0)
        {
            _gridLayout.cellSize = new Vector2((_rectTransform.rect.width - (_gridLayout.spacing.x * (_gridLayout.constraintCount - 1))) / _gridLayout.constraintCount, _rectTransform.rect.height);
        }
    }
}
