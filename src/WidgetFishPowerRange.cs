/*
 * Writes a fish power value or range into the TextMeshProUGUI on the same object, optionally
 * prefixed with an inline sprite icon. Every public Setup funnels into the private string
 * overload.
 */
using UnityEngine;
using TMPro;

public class WidgetFishPowerRange : MonoBehaviour
{
	[SerializeField]
    private bool _showIcon = true;

    public WidgetFishPowerRange Setup()
    {
        return Setup(-1,-1);
    }

    public WidgetFishPowerRange Setup(int power)
    {
        return Setup(power.ToString());
    }

    public WidgetFishPowerRange Setup(int min, int max)
    {
        return Setup(GetFishPowerString(min, max));
    }

    private WidgetFishPowerRange Setup(string powerStr)
    {
        var text = GetComponent<TextMeshProUGUI>();

        if(text != null)
        {
        	if(_showIcon)
        	{
		        var textMeshProIcon = InlineSpriteHelper.GetTMProSprite(InlineSpriteHelper.FISH_DEFENCE);

		        text.text = string.Format("{0}{1}", textMeshProIcon, powerStr);
        	}
        	else
        	{
        		text.text = powerStr;
        	}
        }

        return this;
    }

    public string GetFishPowerString(int min, int max)
    {
        string powerStr;

        // Any non-positive bound means unknown, so Setup() passing -1,-1 shows "?". For example,
        // 5,5 gives "5+" and 5,9 gives "5 - 9+".
        if(min <= 0 || max <= 0)
        {
            powerStr = "?";
        }
        else if(min == max)
        {
            powerStr = string.Format("{0}+", min);
        }
        else
        {
            powerStr = string.Format("{0} - {1}+", min, max);
        }

        return powerStr;
    }
}
