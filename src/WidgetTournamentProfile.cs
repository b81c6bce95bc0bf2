/*
 * Shows the player's tournament rank, its title and progress toward the next bracket, from the
 * manager's profile at Start and from each profile change after.
 */
using UnityEngine;
using UnityEngine.UI;
using TMPro;

public class WidgetTournamentProfile : MonoBehaviour
{
    [SerializeField]
    private WidgetLocalizedText _rank = null;
    
    [SerializeField]
    private WidgetLocalizedText _flavorText = null;
    
    [SerializeField]
    private WidgetProgressBar _progress = null;
    
    [SerializeField]
    private TextMeshProUGUI _progressTxt = null;
    

    #region Private Members

    private void Awake()
    {
        // Subscribed from Awake to OnDestroy, so changes reach it even while inactive; Start
        // covers the state before any change.
        GameEvents.TournamentProfileChangedEvent += OnTournamentProfileChanged;
    }

    private void OnDestroy()
    {
        GameEvents.TournamentProfileChangedEvent -= OnTournamentProfileChanged;
    }

    private void Start()
    {
        Refresh(AutoSingleton<TournamentManager>.Instance.GetProfile());
    }

    private void OnTournamentProfileChanged(TournamentProfile profile)
    {
        Refresh(profile);
    }

    private void Refresh(TournamentProfile profile)
    {
        if (_rank != null)
        {
            // The bracket index counts from zero, so index 0 is shown as rank 1.
            _rank.SetTextId("txt_tournamentProfileRank", profile.TournamentBracket.Index + 1);
        }

        if (_flavorText != null)
        {
            _flavorText.SetText(new LocalizedText(profile.TournamentBracket.GetTitleId()));
        }

        if (_progress != null)
        {
            _progress.Fill = profile.Progress;
        }

        if (_progressTxt != null)
        {
            // Reads as rating over the next bracket's entry threshold, e.g. "350/500"; without a
            // valid next bracket the text is empty.
            if (profile.NextTournamentBracket.IsValid())
            {
                _progressTxt.text = string.Format("{0}/{1}", profile.Rating, profile.NextTournamentBracket.EntryThreshold);
            }
            else
            {
                _progressTxt.text = string.Empty;
            }
        }
    }

    #endregion
}
