/*
 * Lists each fisher attribute as a line comparing its value with a given gear set against its
 * value with the player's currently equipped gear. RefreshAttributes builds the fisher's power and
 * stores the gear. Refresh then joins one compact description per attribute, separated by
 * newlines, into the localized text.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

[RequireComponent(typeof(WidgetLocalizedText))]
public class WidgetFisherCompactDescription : MonoBehaviour
{
	FisherPower _power;
	FisherPower _powerEquipped;
	WidgetLocalizedText _description;
	List<Gear> _gear;

	public static WidgetFisherCompactDescription Create(FisherConfig fisher, List<Gear> gear)
	{
		var prefab = Resources.Load(typeof(WidgetFisherCompactDescription).ToString()) as GameObject;
		var instance = UnityEngine.Object.Instantiate(prefab) as GameObject;
		return instance.GetComponent<WidgetFisherCompactDescription>().Setup(fisher, gear);
	}

	void Awake() 
	{
		_description = GetComponent<WidgetLocalizedText>();
	}

	WidgetFisherCompactDescription Setup(FisherConfig fisher, List<Gear> gear)
    {
		RefreshAttributes(fisher, gear);
		return this;
	}

	public void RefreshAttributes(FisherConfig fisher, List<Gear> gear) 
	{
		_power = new FisherPower(fisher);
		_gear = gear;
		Refresh();
	}

	void Refresh() 
	{
		if (_description != null) {
			var equipped = Player.Current.Gear.GetEquipped();
			var result = new LocalizedText();
			result.Separator = "\n";

			foreach (FisherAttribute attribute in Enum.GetValues(typeof(FisherAttribute))) {
				// Invalid is skipped. Every other enum value gets a line, in the order
				// Enum.GetValues returns them.
				if (attribute != FisherAttribute.Invalid) {
					var newAttributeValue = _power.GetAttributeValue(_gear, attribute);
					var currentAttributeValue = _power.GetAttributeValue(equipped, attribute);
					result.Add(attribute.GetCompactDescription(newAttributeValue, currentAttributeValue));
				}
			}

			_description.SetText(result);
		}
	}
}
