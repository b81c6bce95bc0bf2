/*
 * Keeps the player's shop filled with up to a configured number of special offers.
 * RefreshSpecialOffers adds weighted random picks from the offers eligible now, each with an
 * expiry timer. It runs on awake, after a purchase of a current offer and after an offer expires,
 * so a freed slot is refilled. An offer is eligible only when unbiased time is valid, the offer is
 * inactive and valid, a show-once offer has never been shown, and its cooldown has elapsed.
 */
using UnityEngine;
using System.Collections;
using System;
using System.Collections.Generic;
using System.Linq;
using P31RestKit;
using Valnevex;
using Phoenix.Connect;

public class SpecialOfferManager : AutoSingleton<SpecialOfferManager>
{
	/// <summary>
	/// Read once when the instance is created, defaulting to 3.
	/// </summary>
	private int _maxCurrentSpecialOffers = Databases.KeyValueDB.Get<int>(SPECIAL_OFFERS.MAX_SHOWN, 3);

	protected override void OnAwake()
	{
		DontDestroyOnLoad(gameObject);
		RefreshSpecialOffers();
	}

    private void OnEnable()
    {
        GameEvents.ProductPurchaseEvent += OnPurchaseSuccessful;
    }

    private void OnDisable()
    {
        GameEvents.ProductPurchaseEvent -= OnPurchaseSuccessful;
    }

	private void RefreshSpecialOffers( )
	{
		WeightedList<SpecialOffer> potentialOffers = GetPotentialOffers();
		// The candidates are rebuilt after each pick because the chosen offer is now active and
		// drops out, so it cannot be picked twice. For example, with a cap of 3, one active offer
		// and one eligible offer, the loop adds one and stops.
		while (Player.Current.Shop.GetCurrentSpecialOffersCount() < _maxCurrentSpecialOffers && !potentialOffers.IsEmpty())
		{
			SpecialOffer chosen = potentialOffers.Pick();
			AddSpecialOffer(chosen);
            GameEvents.OnSpecialOfferActivated(chosen);
            potentialOffers = GetPotentialOffers();
		}
	}

    private WeightedList<SpecialOffer> GetPotentialOffers()
    {
        WeightedList<SpecialOffer> potentialOffers = new WeightedList<SpecialOffer>();
        if (UnbiasedTime.Instance.IsValid)
        {
            DateTime now = UnbiasedTime.Instance.UtcNow();
            foreach (SpecialOfferConfig config in Databases.SpecialOfferDB.GetConfigs())
            {
                if (!Player.Current.Shop.IsSpecialOfferActive(config.Id))
                {
                    SpecialOffer tempOffer = new SpecialOffer(config);
                    SpecialOfferProfile profile = Player.Current.Shop.GetSpecialOfferProfile(config);
                    // The cooldown is in minutes, counted from the end of the last impression.
                    if (tempOffer.IsValid() && (!config.ShowOnlyOnce || profile.ImpressionsCount == 0) && profile.LastImpressionEndTime.AddMinutes(config.Cooldown) < now)
                    {
                        potentialOffers.Add(tempOffer, tempOffer.Config.Weight);
                    }
                }
            }
        }

        return potentialOffers;
    }

	public IEnumerable<SpecialOffer> GetCurrentSpecialOffers()
	{
		return Player.Current.Shop.GetCurrentSpecialOffers();
	}

	private void AddSpecialOffer(SpecialOffer offer)
	{
		Player.Current.Shop.AddSpecialOffer(offer);
		// When the schedule's timer fires, the callback ends the offer unless it was already
		// bought.
		AutoSingleton<TimerManager>.Instance.RegisterTimer(offer.Schedule.GetTimer(), delegate(Timer timer)
		{
			OnSpecialOfferExpired(offer, timer);
		});
	}

	private void RemoveSpecialOffer(SpecialOffer offer)
	{
		Player.Current.Shop.RemoveSpecialOffer(offer);
		RefreshSpecialOffers();
	}

    private void OnPurchaseSuccessful(ProductConfig product)
    {
        SpecialOffer purchasedOffer = null;
        // Only the first current offer with the purchased product id is removed.
        foreach (SpecialOffer offer in GetCurrentSpecialOffers())
        {
            if (offer.Config.ProductId == product.Id)
            {
                purchasedOffer = offer;
                break;
            }
        }
        if (purchasedOffer != null)
        {
            Player.Current.Shop.RemovePurchasedSpecialOffer(purchasedOffer);
            GameEvents.OnSpecialOfferPurchased(purchasedOffer);
            RefreshSpecialOffers();
        }
    }

	private void OnSpecialOfferExpired(SpecialOffer offer, Timer timer)
	{
		// An offer bought before its timer fired has already ended.
		if (!GetCurrentSpecialOffers().Contains(offer)) return;

		Player.Current.Shop.RemoveSpecialOffer(offer);
		GameEvents.OnSpecialOfferEnded(offer);
		RefreshSpecialOffers();
	}
}
