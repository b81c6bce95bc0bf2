using System;

/// <summary>
/// One row of the SpecialOffers sheet. Cooldown, Duration and Repeat are in minutes; the schedule is
/// read by ScheduledEventHelper.
/// </summary>
public class SpecialOfferConfig
{
	public string Id;
	public string ProductId;
	public int Weight;
	public int Cooldown;
	public bool ShowOnlyOnce;
	public DateTime StartDate;
	public DateTime EndDate;
	public int Duration;
	public int Repeat;
}
