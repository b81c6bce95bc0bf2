using Vectrosity;
using System;

using UnityEngine;
using UUI = UnityEngine.UI;

public class WidgetHudInventory : MonoBehaviour
{
    [SerializeField]
    LootVacuumPoint _lootVacuum;
    [SerializeField]
    WidgetInventory _lootInventory;
    [SerializeField]
    ParticleSystem _lootParticle;
    [SerializeField]
    Transform _lootImage;
    UUI.Image _img;

    /// <summary>
    /// Points every assigned part at the given loot id, skipping any reference left unassigned, and
    /// returns this instance so calls can be chained.
    /// </summary>
    public WidgetHudInventory Setup(string lootId)
    {

        if (this._lootInventory != null)
        {
            this._lootInventory.Setup(lootId);
        }

        if (this._lootImage != null)
        {
            // Removes the image from a previous Setup call so repeated calls leave one image under
            // _lootImage.
            if (this._img != null) UnityEngine.Object.Destroy(this._img.gameObject);
            this._img = LootItemVisual.CreateImage(lootId);
            this._img.transform.SetParent(this._lootImage.transform, false);
            // Stretched anchors plus zero offsets make the image fill its parent's rect exactly,
            // whatever its size.
            this._img.rectTransform.anchorMin = Vector2.zero;
            this._img.rectTransform.anchorMax = Vector2.one;
            this._img.rectTransform.offsetMin = Vector2.zero;
            this._img.rectTransform.offsetMax = Vector2.zero;
        }
        if (this._lootVacuum != null)
        {
            this._lootVacuum.SetLootId(lootId);
        }
        if (this._lootParticle != null)
        {
            // The particle material is found by loot id under the Loot/Particles resource folder.
            var mtl = Resources.Load<Material>("Loot/Particles/"+lootId);
            this._lootParticle.renderer.sharedMaterial = mtl;
        }
        return this;
    }
}
