using UnityEngine;

/// <summary>
/// A screen shown over the game, one at a time, by PopupManager.
/// </summary>
public class Popup : MonoBehaviour
{
}
