using System;
using System.Collections.Generic;

/// <summary>
/// The shop part of the player: the special offers shown now, and each offer's impressions.
/// </summary>
public class PlayerShop
{
	private readonly List<SpecialOffer> _currentSpecialOffers = new List<SpecialOffer>();
	private readonly Dictionary<string, SpecialOfferProfile> _specialOfferProfiles = new Dictionary<string, SpecialOfferProfile>();

	public int GetCurrentSpecialOffersCount()
	{
		return _currentSpecialOffers.Count;
	}

	public IEnumerable<SpecialOffer> GetCurrentSpecialOffers()
	{
		return _currentSpecialOffers;
	}

	public bool IsSpecialOfferActive(string id)
	{
		return _currentSpecialOffers.Exists(offer => offer.Config.Id == id);
	}

	/// <summary>
	/// A never-shown offer has no impressions and its last impression ended at DateTime.MinValue.
	/// </summary>
	public SpecialOfferProfile GetSpecialOfferProfile(SpecialOfferConfig config)
	{
		SpecialOfferProfile profile;
		if (!_specialOfferProfiles.TryGetValue(config.Id, out profile))
		{
			profile = new SpecialOfferProfile();
			_specialOfferProfiles[config.Id] = profile;
		}
		return profile;
	}

	public void AddSpecialOffer(SpecialOffer offer)
	{
		_currentSpecialOffers.Add(offer);
		GetSpecialOfferProfile(offer.Config).ImpressionsCount++;
	}

	/// <summary>
	/// Ends the offer's impression now.
	/// </summary>
	public void RemoveSpecialOffer(SpecialOffer offer)
	{
		if (_currentSpecialOffers.Remove(offer))
		{
			GetSpecialOfferProfile(offer.Config).LastImpressionEndTime = UnbiasedTime.Instance.UtcNow();
		}
	}

	public void RemovePurchasedSpecialOffer(SpecialOffer offer)
	{
		RemoveSpecialOffer(offer);
	}
}
