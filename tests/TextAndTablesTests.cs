using System;
using System.Linq;
using TMPro;
using UnityEngine;
using Xunit;

public class TextAndTablesTests : SceneTest
{
	[Fact]
	public void FishPowerRangeShowsIconAndRange()
	{
		var go = new GameObject("power");
		var text = go.AddComponent<TextMeshProUGUI>();
		var range = go.AddComponent<WidgetFishPowerRange>();

		range.Setup(5, 12);
		Assert.Equal("<sprite=0>5 - 12+", text.text);
		range.Setup(7, 7);
		Assert.Equal("<sprite=0>7+", text.text);
		range.Setup();
		Assert.Equal("<sprite=0>?", text.text);
		range.Setup(9);
		Assert.Equal("<sprite=0>9", text.text);

		Wire(range, "_showIcon", false);
		Assert.Same(range, range.Setup(3, 0));
		Assert.Equal("?", text.text);
	}

	[Fact]
	public void InlineSpritesByNameAndUnknownWarns()
	{
		Assert.Equal(0, InlineSpriteHelper.GetId(InlineSpriteHelper.FISH_DEFENCE));
		Assert.Equal(2, InlineSpriteHelper.GetId(FisherAttribute.ReelSpeed.ToString()));
		Assert.Equal(6, InlineSpriteHelper.GetId(LootDatabase.LOOT_COIN_ID));
		Assert.Equal(13, InlineSpriteHelper.GetId(Rating.S.ToString()));
		Assert.Equal(57, InlineSpriteHelper.GetId("worldQuarry"));
		Assert.Equal("<sprite=21>", InlineSpriteHelper.GetTMProSprite(InlineSpriteHelper.STATS_POSITIVE));

		int id = -1;
		string warning = CaptureWarnings(() => id = InlineSpriteHelper.GetId("nope"));
		Assert.Equal(0, id);
		Assert.Contains("nope", warning);
	}

	[Fact]
	public void TournamentBracketsFromTheShippedSheet()
	{
		var brackets = Databases.TournamentBracketsDB;
		var silver = brackets.GetTournamentBracketConfig("bracketSilver");
		Assert.Equal(100, silver.EntryThreshold);
		Assert.Equal(1, silver.Index);
		Assert.Equal("Silver League", new LocalizedText(silver.GetTitleId()).ToString());
		Assert.Equal("bracketGold", brackets.GetTournamentBracketConfig(2).Id);
		Assert.False(brackets.GetTournamentBracketConfig(9).IsValid());
		string warning = CaptureWarnings(() => Assert.False(brackets.GetTournamentBracketConfig("bracketWood").IsValid()));
		Assert.Contains("bracketWood", warning);

		var sheet = new TournamentBracketsDatabase();
		sheet.ParseConfig("Id\tEntryThreshold\r\na\t0\r\n\t50\r\nb\t100\r\na\t200\r\n");
		Assert.Equal(2, sheet.GetTournamentBracketConfigs().Count());
		Assert.Equal(2, sheet.GetTournamentBracketConfig("b").Index);
		Assert.Equal(3, sheet.GetTournamentBracketConfig("a").Index);
		Assert.Equal(200, sheet.GetTournamentBracketConfig("a").EntryThreshold);
		Assert.False(sheet.GetTournamentBracketConfig(1).IsValid());
	}

	[Fact]
	public void TimeOfDayElementsDelaysAndNames()
	{
		var at = new DateTime(2000, 1, 1, 6, 30, 0);
		var expected = new[]
		{
			(TimeOfDay.Dawn, Element.Light, -2.5, "Dawn"),
			(TimeOfDay.Day, Element.Grass, 1.5, "Day"),
			(TimeOfDay.Dusk, Element.Fire, 11.5, "Dusk"),
			(TimeOfDay.Night, Element.Dark, 15.5, "Night"),
			(TimeOfDay.Invalid, Element.None, 0.0, "txt_timeOfDayInvalid"),
		};
		foreach (var (tod, element, delay, name) in expected)
		{
			Assert.Equal(element, tod.GetElement());
			Assert.Equal(delay, tod.GetDelay(at), 6);
			Assert.Equal(name, tod.GetName().ToString());
		}
	}

	[Fact]
	public void LocalizedTextFormatsJoinsAndFallsBack()
	{
		Assert.Equal("Rank 3", new LocalizedText("txt_tournamentProfileRank", 3).ToString());
		Assert.Equal("Rank Gold League", new LocalizedText("txt_tournamentProfileRank", new LocalizedText("txt_bracketGold")).ToString());
		Assert.Equal("txt_missing", new LocalizedText("txt_missing").ToString());

		var joined = new LocalizedText();
		joined.Separator = ", ";
		joined.Add(TimeOfDay.Dawn.GetName());
		joined.Add(new LocalizedText("txt_missing"));
		Assert.Equal("Dawn, txt_missing", joined.ToString());

		var widget = new GameObject("label").AddComponent<WidgetLocalizedText>();
		widget.SetTextId("txt_tournamentProfileRank", 1);
		Assert.Equal("Rank 1", widget.GetComponent<TextMeshProUGUI>().text);

		Assert.Equal(3, Databases.KeyValueDB.Get<int>("missing", 3));
		var settings = new KeyValueDatabase();
		settings.ParseConfig("Key\tValue\nRATE\t2.5\n");
		Assert.Equal(2.5f, settings.Get<float>("RATE", 0));
	}
}
