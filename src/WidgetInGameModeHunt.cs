/*
 * Drives the in-game panel of a hunt tournament: the hunted fish, the player's best catch of it,
 * the schedule timer and the player's rank on the tournament leaderboard. Setup must run first,
 * since every handler reads the tournament and hunt mode it stores. Game events update the best
 * catch and hide or show the panel around a hook shot. Leaderboard events swap the rank text with
 * a loading wheel while a refresh is under way.
 */
using System;
using UnityEngine;
using UnityEngine.UI;
using TMPro;

public class WidgetInGameModeHunt : MonoBehaviour
{
    [SerializeField]
    private WidgetCatch _widgetCatch = null;

    [SerializeField]
    private WidgetFish _widgetFish = null;

    [SerializeField]
    private WidgetLoadingWheel _loading = null;

    [SerializeField]
    private WidgetTimerSchedule _timer = null;

    [SerializeField]
    private TextMeshProUGUI _bestScore = null;

    [SerializeField]
    private TextMeshProUGUI _position = null;
    
    #region Private Members

    private Animator _animator;

    private Button _btn;

    private Tournament _tournament;

    private ModeHunt _modeHunt;

    private FishConfig _fishHunted;

    private bool _shown;

    #endregion

    #region Public Properties

    public Tournament Tournament
    {
        get { return _tournament; }
    }

    #endregion

    #region Public Interface

    /// <summary>
    /// Caches the Animator and Button on this object and starts in the shown state, so the first
    /// hook shot plays Hide. A null tournament leaves every widget untouched; a non-hunt mode or a
    /// missing fish widget skips the fish and leaderboard part.
    /// </summary>
    public WidgetInGameModeHunt Setup(Tournament tournament)
    {
        _animator = GetComponent<Animator>();
        _btn = GetComponent<Button>();

        _tournament = tournament;
        _shown = true;

        if (tournament != null)
        {
           _modeHunt = tournament.Mode as ModeHunt;

            if (_modeHunt != null && _widgetFish != null)
            {
                _fishHunted = _modeHunt.FishHunted;

                // With no catch of the hunted fish yet, the fish widget shows the config without a
                // catch and the best score reads "---".
                var fishProfile = _modeHunt.GetFishCaught(_fishHunted.Id);

                if (fishProfile != null)
                {
                    UpdateBestFish(fishProfile);
                }
                else
                {
                    _widgetFish.Setup(_fishHunted, false);
                    _widgetFish.SetupRarity(_fishHunted.Rarity);
                    _bestScore.text = "---";
                }

                // The rank is requested here and arrives later through OnLeaderboardUpdated.
                RefreshLeaderboards();
            }

            if (_timer != null)
            {
                _timer.Setup(tournament.ScheduledEvent);
            }

            if (_widgetCatch != null)
            {
                _widgetCatch.SetAnimated(false);
            }
        }

        return this;
    }

    #endregion

    #region Private Members

    /// <summary>
    /// Subscriptions follow the enabled state, so a disabled panel gets no score, message or
    /// leaderboard updates.
    /// </summary>
    private void OnEnable()
    {
        GameEvents.ModeScoreChangedEvent += OnModeScoreChanged;
        GameEvents.MessageEvent += OnMessage;
        SystemEvents.LeaderboardRankedUpdatedEvent += OnLeaderboardUpdated;
        SystemEvents.LeaderboardRankedUpdatingEvent += OnLeaderboardUpdating;
        SystemEvents.LeaderboardRankedUpdateFailedEvent += OnLeaderboardUpdateFailed;
    }

    private void OnDisable()
    {
        GameEvents.ModeScoreChangedEvent -= OnModeScoreChanged;
        GameEvents.MessageEvent -= OnMessage;
        SystemEvents.LeaderboardRankedUpdatedEvent -= OnLeaderboardUpdated;
        SystemEvents.LeaderboardRankedUpdatingEvent -= OnLeaderboardUpdating;
        SystemEvents.LeaderboardRankedUpdateFailedEvent -= OnLeaderboardUpdateFailed;
    }

    /// <summary>
    /// On resume, requests the ranked leaderboard again, the same way RefreshLeaderboards does, so
    /// the rank can catch up.
    /// </summary>
    private void OnApplicationPause(bool pause)
    {
        if (!pause)
        {
            if (_tournament != null)
            {
                var entry = _tournament.GetRankedEntry();

                if (entry != null)
                {
                    AutoSingleton<LeaderboardsManager>.Instance.RefreshRankedLeaderboard(entry.GetLeaderboardId(_tournament), _tournament.Mode.BiggerIsBetter);

                }
            }
        }
    }

    /// <summary>
    /// _shown keeps Hide and Show from firing twice in a row, and the button stays disabled from a
    /// hook shot until the hook is ready again. Messages are ignored while the object is inactive.
    /// </summary>
    private void OnMessage(Message m)
    {
        if (isActiveAndEnabled)
        {
            if (m is MessageHookShot)
            {
                if (_animator != null && _shown)
                {
                    _animator.SetTrigger("Hide");
                    _shown = false;
                }

                if (_btn != null)
                {
                    _btn.interactable = false;
                }
            }
            else if (m is MessageHookReady)
            {
                if (_animator != null && !_shown)
                {
                    _animator.SetTrigger("Show");
                    _shown = true;
                }

                if (_btn != null)
                {
                    _btn.interactable = true;
                }
            }
        }
    }

    /// <summary>
    /// This fires for any score change and rereads the best catch of the hunted fish, if any.
    /// </summary>
    private void OnModeScoreChanged(Mode mode, int score)
    {
        // Setup left these unset for a mode other than hunt or without a fish widget.
        if (_modeHunt == null || _fishHunted == null) return;

        // Only a stored catch replaces the display; with none, the previous best stays.
        var fishProfile = _modeHunt.GetFishCaught(_fishHunted.Id);

        if (fishProfile != null)
        {
            UpdateBestFish(fishProfile);
        }
    }

    /// <summary>
    /// Shows the catch on the catch widget without animation and writes its length, formatted by
    /// UnitUtil, as the best score.
    /// </summary>
    public void UpdateBestFish(FishProfile fishProfile)
    {
        _widgetCatch.Setup(fishProfile);
        _widgetCatch.SetAnimated(false);
        _bestScore.text = UnitUtil.GetFormattedLength(fishProfile.GetLength());
    }


    private void RefreshLeaderboards()
    {
        if (_tournament != null)
        {
            var entry = _tournament.GetRankedEntry();

            if (entry != null)
            {
                AutoSingleton<LeaderboardsManager>.Instance.RefreshRankedLeaderboard(entry.GetLeaderboardId(_tournament), _tournament.Mode.BiggerIsBetter);
            }
        }
    }

    private void OnLeaderboardUpdated(LeaderboardRanked ranked)
    {
        if (_tournament != null)
        {
            // Matching is a case-insensitive substring test, so any leaderboard id containing the
            // config id counts, e.g. "hunt_01_week" matches config id "HUNT_01".
            if (ranked.LeaderboardId.ToLower().Contains(_tournament.Config.Id.ToLower()))
            {
                // Finds the local player's row by the id from the backend credentials; if the
                // player is not listed the position keeps its old text, but the wheel is hidden
                // either way.
                var entry = ranked.Entries.Find(e => e.ValnevexId == AutoSingleton<BackendManager>.Instance.Credentials.GetValnevexId());

                if (entry != null)
                {
                    UpdatePosition(entry.RealPosition);
                }

                ShowLoadingWheel(false);
            }
        }
    }

    private void OnLeaderboardUpdating(string leaderboardId)
    {
        if (_tournament != null)
        {
            if (leaderboardId.ToLower().Contains(_tournament.Config.Id.ToLower()))
            {
                ShowLoadingWheel(true);
            }
        }
    }

    private void OnLeaderboardUpdateFailed(string leaderboardId)
    {
        if (_tournament != null)
        {
            if (leaderboardId.ToLower().Contains(_tournament.Config.Id.ToLower()))
            {
                ShowLoadingWheel(false);

                if (_position != null)
                {
                    // A failed refresh shows "-" in place of a rank.
                    _position.text = "-";
                }
            }
        }
    }

    public void UpdatePosition(int position)
    {
        if (_position != null)
        {
            _position.text = position.ToString();
        }
    }

    /// <summary>
    /// The wheel and the position text are shown alternately: true shows the wheel and hides the
    /// rank, false the reverse.
    /// </summary>
    private void ShowLoadingWheel(bool show)
    {
        if (_loading != null)
        {
            _loading.gameObject.SetActive(show);
        }

        if (_position != null)
        {
            _position.gameObject.SetActive(!show);
        }
    }

    /// <summary>
    /// Opens the tournament popup at normal priority, and does nothing before Setup supplies a
    /// tournament.
    /// </summary>
    public void ShowLeaderboard()
    {
        if (_tournament != null)
        {
            AutoSingleton<PopupManager>.Instance.Push(PopupTournament.Create(_tournament), PopupPriority.normal);
        }
    }

    #endregion
}
