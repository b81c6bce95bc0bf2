using UnityEngine;

/// <summary>
/// Shown while something loads.
/// </summary>
public class WidgetLoadingWheel : MonoBehaviour
{
}
