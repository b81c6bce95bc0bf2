/*
 * Extension methods on TimeOfDay: the hours from a given moment to a period's start hour, the
 * element tied to each period, and a localized name built from the enum name.
 */
using System;
using UnityEngine;



public static class TimeOfDayExtensions
{
    public static double GetDelay(this TimeOfDay timeOfDay, DateTime now)
    {
        switch(timeOfDay)
        {
            case TimeOfDay.Dawn:
                // The result is in hours and turns negative once that start hour has passed the
                // same day; e.g. at 20:30 the dawn delay is 4 − 20.5 = −16.5, not the 7.5 hours to
                // the next dawn.
                return GlobalTimeManager.StartOfDawn - now.TimeOfDay.TotalHours;
            case TimeOfDay.Day:
                return GlobalTimeManager.StartOfDay - now.TimeOfDay.TotalHours;
            case TimeOfDay.Dusk:
                return GlobalTimeManager.StartOfDusk - now.TimeOfDay.TotalHours;
            case TimeOfDay.Night:
                return GlobalTimeManager.StartOfNight  - now.TimeOfDay.TotalHours;
            default:
                return 0;
        }
    }

    public static Element GetElement(this TimeOfDay timeOfDay)
    {
        switch(timeOfDay)
        {
            case TimeOfDay.Dawn:
                return Element.Light;
            case TimeOfDay.Day:
                return Element.Grass;
            case TimeOfDay.Dusk:
                return Element.Fire;
            case TimeOfDay.Night:
                return Element.Dark;
            default:
                return Element.None;
        }
    }

    // requires localization
    public static LocalizedText GetName(this TimeOfDay timeOfDay)
    {
        return new LocalizedText("txt_timeOfDay" + timeOfDay.ToString());
    }
}
