public static class FisherAttributeExtensions
{
	/// <summary>
	/// The attribute's sprite and new value, with the Positive or Negative sprite when it differs from the
	/// current value.
	/// </summary>
	public static LocalizedText GetCompactDescription(this FisherAttribute attribute, float newValue, float currentValue)
	{
		string change = string.Empty;
		if (newValue != currentValue)
		{
			change = InlineSpriteHelper.GetTMProSprite(newValue > currentValue ? InlineSpriteHelper.STATS_POSITIVE : InlineSpriteHelper.STATS_NEGATIVE);
		}
		return new LocalizedText("txt_attributeCompact", InlineSpriteHelper.GetTMProSprite(attribute.ToString()), newValue, change);
	}
}
