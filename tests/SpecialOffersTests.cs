using System;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;
using Xunit;

public class SpecialOffersTests : SceneTest
{
	static SpecialOfferConfig Config(string id)
	{
		return Databases.SpecialOfferDB.GetConfigs().First(c => c.Id == id);
	}

	static string[] Active()
	{
		return Player.Current.Shop.GetCurrentSpecialOffers().Select(o => o.Config.Id).OrderBy(id => id).ToArray();
	}

	static string Fourth()
	{
		return Databases.SpecialOfferDB.GetConfigs().Select(c => c.Id).Except(Active()).Single();
	}

	[Fact]
	public void ManagerFillsSlotsRefillsOnExpiryAndSwapsPurchases()
	{
		var ended = new List<SpecialOffer>();
		var purchased = new List<SpecialOffer>();
		Action<SpecialOffer> onEnded = ended.Add;
		Action<SpecialOffer> onPurchased = purchased.Add;
		GameEvents.SpecialOfferEndedEvent += onEnded;
		GameEvents.SpecialOfferPurchasedEvent += onPurchased;
		try
		{
			var manager = AutoSingleton<SpecialOfferManager>.Instance;
			Assert.Equal(3, Active().Length);
			string fourth = Fourth();
			var soonest = manager.GetCurrentSpecialOffers().OrderBy(o => o.Schedule.EndDate).First();
			EngineLoop.Frame((float)(soonest.Schedule.EndDate - DateTime.UtcNow).TotalSeconds + 1);
			Assert.Equal(new[] { soonest }, ended);
			Assert.DoesNotContain(soonest.Config.Id, Active());
			Assert.Contains(fourth, Active());
			Assert.Equal(3, Active().Length);

			NewScene();
			manager = AutoSingleton<SpecialOfferManager>.Instance;
			fourth = Fourth();
			var bought = manager.GetCurrentSpecialOffers().First();
			GameEvents.OnProductPurchase(new ProductConfig { Id = "unknown_pack" });
			Assert.Empty(purchased);
			GameEvents.OnProductPurchase(new ProductConfig { Id = bought.Config.ProductId });
			Assert.Equal(new[] { bought }, purchased);
			Assert.DoesNotContain(bought.Config.Id, Active());
			Assert.Contains(fourth, Active());
			Assert.Equal(3, Active().Length);
		}
		finally
		{
			GameEvents.SpecialOfferEndedEvent -= onEnded;
			GameEvents.SpecialOfferPurchasedEvent -= onPurchased;
		}
	}

	[Fact]
	public void OffersWaitForCooldownShowOnceAndTheirWindow()
	{
		var shop = Player.Current.Shop;
		foreach (var id in new[] { "offerStarter", "offerGear" })
		{
			var offer = new SpecialOffer(Config(id));
			shop.AddSpecialOffer(offer);
			shop.RemoveSpecialOffer(offer);
		}
		Assert.NotNull(AutoSingleton<SpecialOfferManager>.Instance);
		Assert.Equal(new[] { "offerDailyCoins", "offerHourlyGems" }, Active());

		shop.GetSpecialOfferProfile(Config("offerGear")).LastImpressionEndTime = DateTime.UtcNow.AddMinutes(-121);
		GameEvents.OnProductPurchase(new ProductConfig { Id = "coin_pack" });
		Assert.Equal(new[] { "offerGear", "offerHourlyGems" }, Active());
		Assert.Equal(1, shop.GetSpecialOfferProfile(Config("offerStarter")).ImpressionsCount);

		var now = DateTime.UtcNow;
		var past = new SpecialOffer(new SpecialOfferConfig { StartDate = now.AddDays(-2), EndDate = now.AddDays(-1), Duration = -1 });
		Assert.Null(past.Schedule);
		Assert.False(past.IsValid());
		var future = new SpecialOffer(new SpecialOfferConfig { StartDate = now.AddDays(1), EndDate = now.AddDays(2), Duration = 60 });
		Assert.NotNull(future.Schedule);
		Assert.False(future.IsValid());
	}

	[Fact]
	public void ScheduledEventHelperBranches()
	{
		var now = DateTime.UtcNow;
		var start = now.AddMinutes(-130);
		var end = now.AddDays(1);
		Action<ScheduledEvent, DateTime, DateTime> window = (e, s, en) =>
		{
			Assert.Equal(s, e.StartDate);
			Assert.Equal(en, e.EndDate);
		};
		Func<DateTime, DateTime, int, int, bool, ScheduledEvent> get = ScheduledEventHelper.GetScheduledEvent;

		window(get(now.AddMinutes(10), end, 15, 60, false), now.AddMinutes(10), now.AddMinutes(25));
		window(get(now.AddMinutes(10), end, -1, 60, false), now.AddMinutes(10), end);
		Assert.Null(get(start, now.AddMinutes(-1), 15, 60, false));
		window(get(start, end, 0, 60, false), start, end);
		Assert.Null(get(start, end, 0, 60, true));
		window(get(start, end, 200, 0, false), start, start.AddMinutes(200));
		Assert.Null(get(start, end, 100, 0, false));
		Assert.Null(get(start, end, 200, 0, true));
		window(get(start, end, 15, 60, false), start.AddMinutes(120), start.AddMinutes(135));
		window(get(start, end, 5, 60, false), start.AddMinutes(180), start.AddMinutes(185));
		window(get(start, end, 15, 60, true), start.AddMinutes(180), start.AddMinutes(195));
		Assert.Null(get(start, now.AddMinutes(20), 5, 60, false));

		var running = get(start, end, 15, 60, false);
		Assert.True(running.IsActive());
		Assert.InRange(running.GetTimer().TimeLeft, 299, 300);
	}
}
