using System;

/// <summary>
/// The game's events; each On-method raises its event.
/// </summary>
public static class GameEvents
{
	/// <summary>
	/// Raised by the store after a paid purchase.
	/// </summary>
	public static event Action<ProductConfig> ProductPurchaseEvent;
	public static event Action<SpecialOffer> SpecialOfferActivatedEvent;
	public static event Action<SpecialOffer> SpecialOfferPurchasedEvent;
	public static event Action<SpecialOffer> SpecialOfferEndedEvent;

	public static void OnProductPurchase(ProductConfig product)
	{
		ProductPurchaseEvent?.Invoke(product);
	}

	public static void OnSpecialOfferActivated(SpecialOffer offer)
	{
		SpecialOfferActivatedEvent?.Invoke(offer);
	}

	public static void OnSpecialOfferPurchased(SpecialOffer offer)
	{
		SpecialOfferPurchasedEvent?.Invoke(offer);
	}

	public static void OnSpecialOfferEnded(SpecialOffer offer)
	{
		SpecialOfferEndedEvent?.Invoke(offer);
	}
}
