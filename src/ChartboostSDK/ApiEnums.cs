using UnityEngine;

namespace ChartboostSDK
{
    // For use with cacheInterstitial, showInterstitial, cacheMoreApps, showMoreApps, cacheRewardVideo, showRewardVideo
    public enum CBLevelType
    {
        /// <summary>
        /// Starts at 1, so the default value 0 matches no level type.
        /// </summary>
        HIGHEST_LEVEL_REACHED = 1,
        CURRENT_AREA = 2,
        CHARACTER_LEVEL = 3,
        OTHER_SEQUENTIAL = 4,
        OTHER_NONSEQUENTIAL = 5
    }

    // For use with didClickInterstitial, didClickMoreApps, didDismissRewardVideo
    public enum CBClickError
    {
        /// <summary>
        /// Implicit values 0 to 3, so Internal is 3.
        /// </summary>
        UriInvalid,
        UriUnrecognized,
        AgeGateFailure,
        Internal
    }

    // For use with setStatusBarBehavior
    public enum CBStatusBarBehavior
    {
        Ignore,
        RespectButtons,
        Respect
    }
}
