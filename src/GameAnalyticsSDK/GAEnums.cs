/*
 * Groups GameAnalytics enumerations for error severity, gender, platform, progression status and
 * resource flow, most starting at 1, so zero matches no member.
 */
namespace GameAnalyticsSDK
{
    public enum GAErrorSeverity
    {
        Debug = 1,
        Info,
        Warning,
        Error,
        Critical
    }

    public enum GAGender
    {
        Male = 1,
        Female
    }

    public enum GAPlatform
    {
        None = 0,
        iOS,
        Android
    }

    /// <summary>
    /// Unlike GAPlatform, starts iOS at 0 and has no None member.
    /// </summary>
    public enum GAPlatformSignUp
    {
        iOS = 0,
        Android
    }

    public enum GAProgressionStatus
    {
        Start = 1,
        Complete,
        Fail
    }

    public enum GAResourceFlowType
    {
        Source = 1,
        Sink
    }
}
