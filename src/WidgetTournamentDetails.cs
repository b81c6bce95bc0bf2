using UnityEngine;

/// <summary>
/// The details of one entry of a tournament, with its buttons.
/// </summary>
public abstract class WidgetTournamentDetails : MonoBehaviour
{
	[SerializeField]
	protected WidgetButton _btnEnter;

	protected Tournament _tournament;

	protected TournamentEntry Entry { get; private set; }

	public WidgetTournamentDetails Setup(Tournament tournament, TournamentEntry entry)
	{
		_tournament = tournament;
		Entry = entry;
		RefreshButtons();
		return this;
	}

	protected virtual void RefreshButtons()
	{
	}

	public abstract void Enter();

	public abstract void Play();
}
