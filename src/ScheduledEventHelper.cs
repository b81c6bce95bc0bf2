using UnityEngine;
using System;

public static class ScheduledEventHelper
{
    /// <summary>
    /// Returns null when trusted time is unavailable, the event has ended, or no further occurrence
    /// fits. Duration and repeat are in minutes; a duration of zero or less means the event runs
    /// until the end date.
    /// </summary>
    public static ScheduledEvent GetScheduledEvent(DateTime eventStartDate, DateTime eventEndDate, int duration, int repeat, bool forceNext = false)
    {
        if (!UnbiasedTime.Instance.IsValid) return null;
        // Times are compared as UTC, so start and end dates are expected in UTC too.
        DateTime now = UnbiasedTime.Instance.UtcNow();

        // event hasn't started
        if (now < eventStartDate)
        {
            // if no duration is specified, then the event will run till the end date
            DateTime occuranceEndTime = duration > 0 ? eventStartDate.AddMinutes(duration) : eventEndDate;
            // A future event reports only its first occurrence, even if it repeats.
            return new ScheduledEvent(eventStartDate, occuranceEndTime);
        }

        // event expired
        else if (now >= eventEndDate)
        {
            return null;
        }

        // event has no specified duration, it is an always running event
        if (duration <= 0) return forceNext ? null : new ScheduledEvent(eventStartDate, eventEndDate);

        // calculate X minutes elapsed from first event occurance
        double range = (now - eventStartDate).TotalMinutes;

        // event is a one shot occurance
        if (repeat <= 0)
        {
            // is event still running?
            if (!forceNext && range < duration)
            {
                // One-shot events return their single window. Once it has passed, or when
                // forceNext is set, the result is null.
                return new ScheduledEvent(eventStartDate, eventStartDate.AddMinutes(duration));
            }
            else
            {
                return null;
            }
        }

        // calculate remainder time elapsed for current occurance
        double remainder = range % repeat;

        // event is running
        if (remainder < duration && !forceNext)
        {
            // calculate start and enddates of current event occurance
            DateTime currentEventStartDate = eventStartDate.AddMinutes(Math.Floor(range / repeat) * repeat);
            // Example: with repeat 60, duration 15 and 130 minutes elapsed, the remainder is 10,
            // so the occurrence runs from start+120 to start+135.
            return new ScheduledEvent(currentEventStartDate, currentEventStartDate.AddMinutes(duration));
        }

        // calculate start and end dates of next event occurance
        DateTime nextEventStartDate = eventStartDate.AddMinutes(Math.Ceiling(range / repeat) * repeat);
        // Between occurrences, Ceiling gives the next slot. With 150 elapsed it is start+180. With
        // forceNext during an occurrence at exactly 120 elapsed, Ceiling returns start+120, which
        // is the current occurrence.
        DateTime nextEventEndDate = nextEventStartDate.AddMinutes(duration);

        // event has expired
        if (nextEventStartDate >= eventEndDate)
        {
            // An occurrence is only offered if it starts before the end date. It may still run
            // past that date.
            return null;
        }
        else
        {
            return new ScheduledEvent(nextEventStartDate, nextEventEndDate);
        }
    }
}
