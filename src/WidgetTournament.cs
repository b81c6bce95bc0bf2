using UnityEngine;

/// <summary>
/// A row of a tournament list.
/// </summary>
public class WidgetTournament : MonoBehaviour
{
}
