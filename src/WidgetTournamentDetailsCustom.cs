/*
 * Custom-tournament variant of the details panel: the Enter button shows only while this entry is
 * not yet entered and the schedule is active, and entering disables it until the manager calls
 * RefreshButtons back.
 */
using UnityEngine;
using UnityEngine.UI;

public class WidgetTournamentDetailsCustom : WidgetTournamentDetails
{
    #region Private Members

    protected override void RefreshButtons()
    {
        if (_btnEnter != null)
        {
            _btnEnter.gameObject.SetActive(_tournament != null && !_tournament.IsEnteredCustom(Entry.UID) && _tournament.ScheduledEvent.IsActive());
            _btnEnter.Button.interactable = true;
        }

        base.RefreshButtons();
    }

    #endregion

    #region Button Interface

    public override void Enter()
    {
        AutoSingleton<TournamentManager>.Instance.EnterCustomTournament(_tournament, Entry.UID, RefreshButtons);
        
        if (_btnEnter != null)
        {
            _btnEnter.Button.interactable = false;
        }
    }

    public override void Play()
    {
        
    }

    #endregion
}
