/*
 * Builds an entry row from the Resources prefab named after its type, labels it with the entry's
 * UID, and reports that entry through OnSelected when its button is clicked.
 */
using TMPro;
using UnityEngine;
using UnityEngine.Events;
using UnityEngine.UI;

/// <summary>
/// A row for one entry of a tournament; a click on it raises OnSelected.
/// </summary>
[RequireComponent(typeof(Button))]
public class WidgetTournamentEntry : WidgetTournament
{
	[SerializeField] TextMeshProUGUI _title;

	private TournamentEntry _entry;

	public UnityEvent<TournamentEntry> OnSelected { get; } = new UnityEvent<TournamentEntry>();

	public static WidgetTournamentEntry Create(Tournament tournament, TournamentEntry entry)
	{
		var prefab = Resources.Load(typeof(WidgetTournamentEntry).ToString()) as GameObject;
		var instance = Instantiate(prefab) as GameObject;
		return instance.GetComponent<WidgetTournamentEntry>().Setup(tournament, entry);
	}

	void Awake()
	{
		// The lambda reads _entry at click time, so a later Setup changes the entry reported
		// without adding another listener; a click before any Setup reports null.
		GetComponent<Button>().onClick.AddListener(() => OnSelected.Invoke(_entry));
	}

	public WidgetTournamentEntry Setup(Tournament tournament, TournamentEntry entry)
	{
		_entry = entry;
		if (_title != null)
		{
			_title.text = entry.UID;
		}
		return this;
	}
}
