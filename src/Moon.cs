using UnityEngine;
using System;

/// <summary>
/// Moon texture is twice as big as the child area, so that we can control the phases.
/// The moon textures are child of gobal lights, so that we can reference and animate it. 
/// </summary>
public class Moon : MonoBehaviour {

    GlobalTimeManager _tod;
    float _duration;
    SpriteRenderer _renderer;
    ParallaxRenderer _parallax;

	// Use this for initialization
	void Awake()
    {
        _tod = AutoSingleton<GlobalTimeManager>.Instance;
        // 540 minutes is 9 hours, the span from 18:00 dusk to 03:00.
        _duration = 60f * 9f;
        _renderer = GetComponent<SpriteRenderer>();
        _parallax = GetComponent<ParallaxRenderer>();
	}

    void Start()
    {
    }

	
	// Update is called once per frame
	void Update () 
    {
        if (_tod != null)
        {
            DateTime now = _tod.GetCurrentTime();
            TimeSpan timeSinceStart = now - GetCurrentStartTime(now);
            float counter = (float)timeSinceStart.TotalMinutes / _duration;
            // Visibility rises to 0.5 at the midpoint, 22:30, and then falls; after the 9-hour
            // span it stays at 0.
            float visible = counter > 0.5f ? Mathf.Max(0.0f, 1.0f - counter) : Mathf.Max(0.0f, counter);
            // 0.5f because texture is twice as big
            // now so that it uses the same interpolation times as the rest

            if (_parallax != null)
            {
                _parallax.SetOffsetY(visible * _parallax._startingHeight._max * 2.0f);
            }

            if (_renderer != null)
            {
                // Alpha is doubled so that the peak visibility of 0.5 maps to full opacity.
                _renderer.color = new Color(1.0f, 1.0f, 1.0f, visible * 2);
            }
        }
    }

    DateTime GetCurrentStartTime(DateTime currentTime)
    {
        // dusk morning
        if (currentTime.Hour >= GlobalTimeManager.StartOfDawn)
        {
            // From 04:00 onward the cycle starts at today's dusk. Before 04:00 it belongs to the
            // previous evening, so the times from 00:00 to 03:59 continue the same night.
            return currentTime.Date.AddHours(GlobalTimeManager.StartOfDusk);
        }
        else // sunset evening
        {
            return currentTime.Date.AddDays(-1).AddHours(GlobalTimeManager.StartOfDusk);
        }
    }
}
