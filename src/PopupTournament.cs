/*
 * Instantiates the PopupTournament prefab loaded from Resources by its type name and stores the
 * tournament on its component; queueing and showing happen elsewhere, through PopupManager.Push.
 */
using UnityEngine;

/// <summary>
/// The popup of one tournament.
/// </summary>
public class PopupTournament : Popup
{
	public Tournament Tournament { get; private set; }

	public static PopupTournament Create(Tournament tournament)
	{
		var prefab = Resources.Load(typeof(PopupTournament).ToString()) as GameObject;
		var instance = Instantiate(prefab) as GameObject;
		var popup = instance.GetComponent<PopupTournament>();
		popup.Tournament = tournament;
		return popup;
	}
}
