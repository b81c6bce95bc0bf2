/*
 * Static hub that decouples senders from listeners: code calls an On-method, which invokes the
 * handlers attached at that moment or does nothing when none are. Handlers run synchronously on
 * the caller's thread in the order they were added, so an exception in one skips the rest and
 * reaches the caller. Subscriptions last as long as the process. ModeHunt and PlayerFishBook
 * attach to MessageEvent in their constructors with no matching removal, so each instance keeps
 * receiving messages while the event holds it.
 */
using System;
using System.Collections.Generic;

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
	public static event Action<GameplayLocation> GameplayLocationLoadedEvent;
	public static event Action<GameplayLocation> GameplayLocationLeftEvent;
	public static event Action StartShowVideoEvent;
	public static event Action FullyViewedVideoEvent;
	public static event Action InterruptedVideoEvent;
	public static event Action<string> AnimationCallbackEvent;
	public static event Action<Message> MessageEvent;
	public static event Action<TournamentEntry> TournamentEntryAddedEvent;
	public static event Action<TournamentEntry> TournamentEntryEnteredEvent;
	public static event Action<List<Tournament>> TournamentsExpiredEvent;
	public static event Action<TournamentProfile> TournamentProfileChangedEvent;
	public static event Action<Mode, int> ModeScoreChangedEvent;
	public static event Action<string> LootChangedEvent;

	public static void OnProductPurchase(ProductConfig product)
	{
		// ?.Invoke reads the delegate once, so a handler removed between the check and the call
		// can't cause a NullReferenceException.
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

	public static void OnGameplayLocationLoaded(GameplayLocation location)
	{
		GameplayLocationLoadedEvent?.Invoke(location);
	}

	public static void OnGameplayLocationLeft(GameplayLocation location)
	{
		GameplayLocationLeftEvent?.Invoke(location);
	}

	public static void OnStartShowVideo()
	{
		StartShowVideoEvent?.Invoke();
	}

	public static void OnFullyViewedVideo()
	{
		FullyViewedVideoEvent?.Invoke();
	}

	public static void OnInterruptedVideo()
	{
		InterruptedVideoEvent?.Invoke();
	}

	public static void OnAnimationCallback(string eventId)
	{
		AnimationCallbackEvent?.Invoke(eventId);
	}

	public static void OnMessage(Message message)
	{
		// Every handler gets every message; PlayerFishBook and ModeHunt each filter for a
		// MessageCatchedEntity whose To is a FishEntity, so one catch of the hunted fish is
		// recorded by both.
		MessageEvent?.Invoke(message);
	}

	public static void OnTournamentEntryAdded(TournamentEntry entry)
	{
		TournamentEntryAddedEvent?.Invoke(entry);
	}

	public static void OnTournamentEntryEntered(TournamentEntry entry)
	{
		TournamentEntryEnteredEvent?.Invoke(entry);
	}

	public static void OnTournamentsExpired(List<Tournament> tournaments)
	{
		TournamentsExpiredEvent?.Invoke(tournaments);
	}

	public static void OnTournamentProfileChanged(TournamentProfile profile)
	{
		TournamentProfileChangedEvent?.Invoke(profile);
	}

	public static void OnModeScoreChanged(Mode mode, int score)
	{
		// ModeHunt passes the new best length cast to int, which truncates: a 42.9 cm catch
		// reports 42.
		ModeScoreChangedEvent?.Invoke(mode, score);
	}

	public static void OnLootChanged(string lootId)
	{
		// PlayerLoot.Add raises this after storing the new amount, so handlers reading GetAmount
		// see the updated total.
		LootChangedEvent?.Invoke(lootId);
	}
}
