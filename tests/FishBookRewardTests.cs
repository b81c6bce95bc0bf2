/*
 * Checks the fish book reward widget. One test records catches in the current player's fish book
 * and claims through the widget to see which rewards reach the player's loot. The other toggles
 * the widget's enabled flag and checks the button, image, caption and animator that follow it.
 */
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using Xunit;

public class FishBookRewardTests : SceneTest
{
	[Fact]
	public void RewardWidgetShowsAndClaimsTheBooksRewardsInTurn()
	{
		var book = new FishBookConfig
		{
			Id = "lake",
			FishIds = new List<string> { "trout", "pike" },
			Rewards = new Dictionary<Rating, Price> { { Rating.A, new Price(LootDatabase.LOOT_STAR_ID, 5) }, { Rating.C, new Price(LootDatabase.LOOT_COIN_ID, 100) } },
		};
		// The widget is for rating C, so it shows the 100-coin reward as its one loot row, with
		// the rating drawn as a sprite tag.
		var widget = WidgetFishbookReward.Create(book, Rating.C);
		widget.Setup(book, Rating.C);
		var view = Field<RectTransform>(widget, "_rewardTransform");
		Assert.Equal(1, view.childCount);
		Assert.Equal("<sprite=6>100", view.GetChild(0).GetComponent<WidgetLoot>().GetComponent<TMPro.TextMeshProUGUI>().text);
		Assert.Equal("<sprite=10>", Text(widget, "_rating"));

		var loot = Player.Current.Loot;
		var fish = Player.Current.FishBook;
		fish.RecordCatch(new FishProfile(Databases.FishDB.GetFishConfig("trout"), Rating.B, 20, 5));
		// With only the trout caught, a claim pays nothing. Once both fish are caught, the claim
		// pays 100 coins and marks C claimed, and claiming again pays nothing more.
		widget.ClaimReward();
		Assert.Equal(0, loot.GetAmount(LootDatabase.LOOT_COIN_ID));

		fish.RecordCatch(new FishProfile(Databases.FishDB.GetFishConfig("pike"), Rating.C, 50, 12));
		widget.ClaimReward();
		Assert.Equal(100, loot.GetAmount(LootDatabase.LOOT_COIN_ID));
		Assert.True(fish.IsRewardClaimed("lake", Rating.C));
		widget.ClaimReward();
		Assert.Equal(100, loot.GetAmount(LootDatabase.LOOT_COIN_ID));
		Assert.Equal(0, loot.GetAmount(LootDatabase.LOOT_STAR_ID));

		// With both fish now caught at A or above, the next two claims pay the 5-star A reward
		// once, and the coins stay at 100.
		fish.RecordCatch(new FishProfile(Databases.FishDB.GetFishConfig("trout"), Rating.S, 20, 5));
		fish.RecordCatch(new FishProfile(Databases.FishDB.GetFishConfig("pike"), Rating.A, 50, 12));
		widget.ClaimReward();
		widget.ClaimReward();
		Assert.Equal(5, loot.GetAmount(LootDatabase.LOOT_STAR_ID));
		Assert.Equal(100, loot.GetAmount(LootDatabase.LOOT_COIN_ID));
	}

	[Fact]
	public void EnablingTogglesButtonImageCaptionAndFocus()
	{
		var widget = WidgetFishbookReward.Create(new FishBookConfig(), Rating.B);
		Assert.Equal(0, Field<RectTransform>(widget, "_rewardTransform").childCount);
		var image = widget.GetComponent<Image>();
		var caption = Field<WidgetLocalizedText>(widget, "_caption").gameObject;

		// Disabling turns off the button's interactable flag, the image, the caption object and
		// the animator's Focus flag; enabling turns them all back on.
		widget.enabled = false;
		Assert.False(widget.GetComponent<Button>().interactable);
		Assert.False(image.enabled);
		Assert.False(caption.activeSelf);
		Assert.False(widget.GetComponent<Animator>().GetBool("Focus"));

		widget.enabled = true;
		Assert.True(widget.GetComponent<Button>().interactable);
		Assert.True(image.enabled);
		Assert.True(caption.activeSelf);
		Assert.True(widget.GetComponent<Animator>().GetBool("Focus"));
	}
}
