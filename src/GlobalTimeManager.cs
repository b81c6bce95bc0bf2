/*
 * Keeps an accelerated game clock through a singleton that survives scene loads. On awake it maps
 * today's real elapsed seconds, times the scale, onto a date one month after DateTime.MinValue. A
 * coroutine then advances it every frame by unscaled delta time times the scale. Static helpers
 * sort an hour into dawn, day, dusk or night using the four start hours, and give each period's
 * start hour.
 */
using System;
using System.Collections;
using UnityEngine;

public class GlobalTimeManager : AutoSingleton<GlobalTimeManager>
{
    private DateTime _currentTime;
    public float _timeScale = 60f;

    public static int StartOfDawn = 4;
    public static int StartOfDay = 8;
    public static int StartOfDusk = 18;
    public static int StartOfNight = 22;

    protected override void OnAwake()
    {
        base.OnAwake();
        TimeSpan timeElapsed = DateTime.Now - DateTime.Now.Date;
        DateTime offset = DateTime.MinValue;
        // adding a month so that day != 0
        offset = offset.AddMonths(1);
        // At 01:00 real time, 3600 s times 60 gives 60 game hours, so the clock starts at 12:00 on
        // the third day after the offset.
        _currentTime = offset.AddSeconds(timeElapsed.TotalSeconds * _timeScale);

        DontDestroyOnLoad(this);

        StartCoroutine(UpdateTimeCR());
    }

    public float TimeScale
    {
        get
        {
            return _timeScale;
        }
    }

    private IEnumerator UpdateTimeCR()
    {
        while (true)
        {
            _currentTime = _currentTime.AddSeconds(_timeScale * Time.unscaledDeltaTime);
            yield return null;
        }
    }

    static public string GetFormattedTimeString(DateTime time)
    {
        return time.ToString("HH:mm");
    }

    public DateTime GetCurrentTime()
    {
        return _currentTime;
    }

    public static TimeOfDay GetTimeOfDayFromTime(DateTime time)
    {
        TimeOfDay timeOfDay = TimeOfDay.Day;
        int hour = time.Hour;
        // Night wraps past midnight, so hour 2 fails the first three tests and matches hour <
        // StartOfDawn in the last branch.
        if (hour >= StartOfDawn && hour < StartOfDay) 
            timeOfDay = TimeOfDay.Dawn;
        else if (hour >= StartOfDay && hour < StartOfDusk) 
            timeOfDay = TimeOfDay.Day;
        else if (hour >= StartOfDusk && hour < StartOfNight) 
            timeOfDay = TimeOfDay.Dusk;
        else if (hour >= StartOfNight || hour < StartOfDawn)
            timeOfDay = TimeOfDay.Night;

        return timeOfDay;
    }

    public static int GetTimeOfDayStartHour(TimeOfDay tod)
    {
        switch(tod)
        {
            case TimeOfDay.Dawn:
                return StartOfDawn;
            case TimeOfDay.Day:
                return StartOfDay;
            case TimeOfDay.Dusk:
                return StartOfDusk;
            case TimeOfDay.Night:
                return StartOfNight;
            default:
                return 0;
        }
    }
}
