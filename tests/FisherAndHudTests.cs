using System.Collections.Generic;
using TMPro;
using UnityEngine;
using UnityEngine.UI;
using Xunit;

public class FisherAndHudTests : SceneTest
{
	[Fact]
	public void CompactDescriptionComparesGearWithTheEquipped()
	{
		var fisher = new FisherConfig();
		fisher.BaseValues[FisherAttribute.LineTensionMax] = 10;
		fisher.BaseValues[FisherAttribute.ReelSpeed] = 5;
		fisher.BaseValues[FisherAttribute.LineLength] = 20;
		fisher.BaseValues[FisherAttribute.CastDistance] = 8;
		fisher.BaseValues[FisherAttribute.Capacity] = 3;
		var rod = new Gear();
		rod.Bonuses[FisherAttribute.LineTensionMax] = 4;
		rod.Bonuses[FisherAttribute.ReelSpeed] = 1.5f;
		var equipped = new Gear();
		equipped.Bonuses[FisherAttribute.LineTensionMax] = 6;
		equipped.Bonuses[FisherAttribute.CastDistance] = 2;
		Player.Current.Gear.GetEquipped().Add(equipped);

		WidgetFisherCompactDescription widget = null;
		string warnings = CaptureWarnings(() => widget = WidgetFisherCompactDescription.Create(fisher, new List<Gear> { rod }));
		Assert.Equal(new[]
		{
			"<sprite=1>14<sprite=20>",
			"<sprite=2>6.5<sprite=21>",
			"<sprite=3>20",
			"<sprite=4>8<sprite=20>",
			"<sprite=0>3",
		}, widget.GetComponent<TextMeshProUGUI>().text.Split('\n'));
		Assert.Contains("Capacity", warnings);

		widget.RefreshAttributes(fisher, new List<Gear> { equipped, rod });
		Assert.StartsWith("<sprite=1>20<sprite=21>\n<sprite=2>6.5<sprite=21>\n<sprite=3>20\n<sprite=4>10\n", widget.GetComponent<TextMeshProUGUI>().text);
	}

	[Fact]
	public void HudInventoryShowsOneLootKind()
	{
		Player.Current.Loot.Add(LootDatabase.LOOT_COIN_ID, 250);
		var hud = (Object.Instantiate(Resources.Load("WidgetHudInventory")) as GameObject).GetComponent<WidgetHudInventory>();
		Assert.Same(hud, hud.Setup(LootDatabase.LOOT_COIN_ID));

		Assert.Equal("<sprite=6>250", Text(hud, "_lootInventory"));
		Assert.Equal(LootDatabase.LOOT_COIN_ID, Field<LootVacuumPoint>(hud, "_lootVacuum").LootId);
		Assert.Equal("Loot/Particles/coin", Field<ParticleSystem>(hud, "_lootParticle").renderer.sharedMaterial.name);
		var frame = Field<Transform>(hud, "_lootImage");
		Assert.Equal(1, frame.childCount);
		var image = frame.GetChild(0).GetComponent<Image>();
		Assert.Equal(Vector2.zero, image.rectTransform.anchorMin);
		Assert.Equal(Vector2.one, image.rectTransform.anchorMax);
		Assert.Equal(Vector2.zero, image.rectTransform.offsetMin);
		Assert.Equal(Vector2.zero, image.rectTransform.offsetMax);

		RewardFactory.Create(new Price(LootDatabase.LOOT_COIN_ID, 50), null).Redeem();
		Player.Current.Loot.Add(LootDatabase.LOOT_STAR_ID, 3);
		Assert.Equal("<sprite=6>300", Text(hud, "_lootInventory"));

		hud.Setup(LootDatabase.LOOT_STAR_ID);
		Assert.Equal(1, frame.childCount);
		Assert.True(image == null);
		Assert.Equal(LootDatabase.LOOT_STAR_ID, frame.GetChild(0).name);
		Assert.Equal("<sprite=7>3", Text(hud, "_lootInventory"));
	}
}
