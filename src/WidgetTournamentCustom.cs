/*
 * Shows the custom entries of a tournament as a scrolling list, with a details view for one entry,
 * and lets the player create their own. Setup must run first: it stores the tournament, builds the
 * list and enters the entries state. Tournament events keep the list, the details view and the
 * create button current. The current state decides which panel is visible and whether the create
 * button appears.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

public class WidgetTournamentCustom : MonoBehaviour
{
    [SerializeField]
    private ScrollRect _entries = null;

    [SerializeField]
    private RectTransform _entriesPanel = null;

    [SerializeField]
    private WidgetButton _btnCreate = null;

    [SerializeField]
    private WidgetPrice _price = null;

    [SerializeField]
    private WidgetTimerSchedule _timer = null;

    [SerializeField]
    private WidgetTournamentDetailsCustom _details = null;
    
    [SerializeField]
    private RectTransform _empty = null;

    /// <summary>
    /// One widget per entry, kept across refreshes so an entry is never given a second widget.
    /// </summary>
    private Dictionary<TournamentEntry, WidgetTournament> _widgets;

    private Tournament _tournament;

    private State _current;
    private enum State { none, entries, details }

    #region Public Interface
    
    public WidgetTournamentCustom Setup(Tournament tournament)
    {
        _widgets = new Dictionary<TournamentEntry, WidgetTournament>();

        _tournament = tournament;
        // Resetting to none makes the SetState(entries) below take effect even on a repeated
        // Setup.
        _current = State.none;

        if (_entries != null)
        {
            Refresh();
        }

        if (_timer != null)
        {
            _timer.Setup(tournament.ScheduledEvent);
        }

        SetState(State.entries);

        return this;
    }

    #endregion

    #region Private Interface

    /// <summary>
    /// Subscribed from Awake to OnDestroy, so these handlers also run while the object is inactive.
    /// </summary>
    private void Awake()
    {
        GameEvents.TournamentEntryAddedEvent += OnEntryAdded;
        GameEvents.TournamentEntryEnteredEvent += OnEntryEntered;
        GameEvents.TournamentsExpiredEvent += OnTournamentExpired;
    }

    private void OnDestroy()
    {
        GameEvents.TournamentEntryAddedEvent -= OnEntryAdded;
        GameEvents.TournamentEntryEnteredEvent -= OnEntryEntered;
        GameEvents.TournamentsExpiredEvent -= OnTournamentExpired;
    }

    private void OnEntryAdded(TournamentEntry entry)
    {
        if (entry.Type == TournamentType.custom)
        {
            Refresh();
        }
    }

    /// <summary>
    /// Entering a custom entry opens its details straight away.
    /// </summary>
    private void OnEntryEntered(TournamentEntry entry)
    {
        if (entry.Type == TournamentType.custom)
        {
            ShowDetails(entry);
        }
    }

    /// <summary>
    /// Any expiry rechecks the create button, since the schedule may no longer be active; the list
    /// of expired tournaments is not read.
    /// </summary>
    private void OnTournamentExpired(List<Tournament> expiredTournaments)
    {
        if (_tournament != null)
        {
            RefreshButton();  
        }
    }

    private void ShowDetails(TournamentEntry entry)
    {
        if (_details != null)
        {
            _details.Setup(_tournament, entry);
        }

        SetState(State.details);
    }

    private void Refresh()
    {
        RefreshList(_entries, _tournament.GetCustomEntries());
    }

    private void RefreshList(ScrollRect scrollRect, IEnumerable<TournamentEntry> entries)
    {
        int count = 0;

        if (scrollRect != null && scrollRect.content != null)
        {
            // Existing widgets are moved to the end as they are met and new ones are added at the
            // end, so sibling order follows the order of entries.
            foreach (var entry in entries)
            {
                if (!_widgets.ContainsKey(entry))
                {
                    WidgetTournamentEntry widget = WidgetTournamentEntry.Create(_tournament, entry);

                    widget.OnSelected.AddListener(ShowDetails);
                    widget.transform.SetParent(scrollRect.content, false);

                    _widgets.Add(entry, widget);
                }
                else
                {
                    _widgets[entry].transform.SetAsLastSibling();
                }

                count++;
            }
        }

        // The empty marker shows only when no entry was counted, which includes a missing scroll
        // view or content.
        if (_empty != null)
        {
            _empty.gameObject.SetActive(count == 0);
        }
    }

    private void RefreshButton()
    {
        if (_btnCreate != null)
        {
            // Visible only in the entries state, while the player has no tournament of their own
            // and the schedule is active.
            _btnCreate.gameObject.SetActive(_current == State.entries && !_tournament.HasUserCreatedTournament() && _tournament.ScheduledEvent.IsActive());
            _btnCreate.Button.interactable = true;
        }

        if (_price != null)
        {
            _price.Setup(_tournament.Config.GetPrice());
        }
    }

    /// <summary>
    /// Does nothing when the state is unchanged.
    /// </summary>
    private void SetState(State state)
    {
        if (_current != state)
        {
            _current = state;

            if (_entriesPanel != null)
            {
                _entriesPanel.gameObject.SetActive(_current == State.entries);
            }

            if (_details != null)
            {
                _details.gameObject.SetActive(_current == State.details);
            }

            RefreshButton(); 
        }
    }

    #endregion

    #region Button Interface

    public void Back()
    {
        SetState(State.entries);
    }

    /// <summary>
    /// The button stays disabled until the manager calls RefreshButton back, which re-enables it
    /// and decides again whether it is visible.
    /// </summary>
    public void Create()
    {
        AutoSingleton<TournamentManager>.Instance.CreateCustomTournament(_tournament, RefreshButton);

        if (_btnCreate != null)
        {
            _btnCreate.Button.interactable = false;
        }
    }

    #endregion
}
