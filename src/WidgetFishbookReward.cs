/*
 * Displays the reward a fish book config grants at a given rating, along with a rating badge and
 * caption, and lets the player claim it through a MuseumCollection. Enabling or disabling the
 * component toggles button interactivity, the image, the caption and the animator's "Focus" flag
 * together. Setup can be called again: it destroys the previous reward view before building a new
 * one.
 */
using System;
using UnityEngine;
using UnityEngine.UI;

[RequireComponent(typeof(Button))]
[RequireComponent(typeof(Animator))]
[RequireComponent(typeof(Image))]
public class WidgetFishbookReward : MonoBehaviour
{
    [SerializeField] RectTransform _rewardTransform;
    [SerializeField] WidgetRating _rating;
    [SerializeField] WidgetLocalizedText _caption;

    Button _btn;
    Animator _animator;
    GameObject _widget;
    Image _image;
    FishBookConfig _config;

    public static WidgetFishbookReward Create(FishBookConfig config, Rating rating)
    {
        var prefab = Resources.Load(typeof(WidgetFishbookReward).ToString()) as GameObject;
        var instance = UnityEngine.Object.Instantiate(prefab) as GameObject;
        return instance.GetComponent<WidgetFishbookReward>().Setup(config, rating);
    }

    /// <summary>
    /// Button, Animator and Image are guaranteed by RequireComponent; OnEnable and OnDisable use them.
    /// </summary>
    void Awake()
    {
        _btn = GetComponent<Button>();
        _animator = GetComponent<Animator>();
        _image = GetComponent<Image>();
    }

    void OnEnable()
    {
        _btn.interactable = true;
        _image.enabled = true;
        _caption.gameObject.SetActive(true);
        _animator.SetBool("Focus", true);
    }

    void OnDisable()
    {
        _btn.interactable = false;
        _animator.SetBool("Focus", false);
        _image.enabled = false;
        _caption.gameObject.SetActive(false);
    }

    public WidgetFishbookReward Setup(FishBookConfig config, Rating rating)
    {
        this._config = config;

        if (_widget != null)
        {
            // Removes the view from an earlier Setup so rewards do not stack under the same
            // parent.
            Destroy(_widget.gameObject);
        }

        if (config.Rewards.ContainsKey(rating) && _rewardTransform != null)
        {
            var reward = RewardFactory.Create(config.Rewards[rating], null);
            if (reward != null)
            {
                _widget = reward.GetCompactView();

                if (_widget != null)
                {
                    // Passing false keeps the view's local layout instead of preserving its world
                    // position.
                    _widget.transform.SetParent(_rewardTransform, false);
                }
            }
        }

        if (_rating != null)
        {
            _rating.Setup(rating);
            // Moving the badge last in the sibling order makes it draw above the reward view just
            // added.
            _rating.transform.SetAsLastSibling();
        }

        return this;
    }

    public void ClaimReward()
    {
        // Each claim builds a new collection from the config stored by Setup, so Setup must have
        // run first.
        var museum = new MuseumCollection(_config);
        museum.TryClaimNextReward();
    }
}
