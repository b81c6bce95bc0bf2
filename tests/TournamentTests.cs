using System;
using System.Collections.Generic;
using System.Threading;
using UnityEngine;
using UnityEngine.UI;
using Xunit;

public class TournamentTests : SceneTest
{
	[Fact]
	public void ProfileShowsTheBracketAndProgress()
	{
		Player.Current.TournamentRating = 50;
		var widget = (UnityEngine.Object.Instantiate(Resources.Load("WidgetTournamentProfile")) as GameObject).GetComponent<WidgetTournamentProfile>();
		EngineLoop.Frame(0.1f);
		Assert.Equal("Rank 1", Text(widget, "_rank"));
		Assert.Equal("Bronze League", Text(widget, "_flavorText"));
		Assert.Equal(0.5f, Field<WidgetProgressBar>(widget, "_progress").Fill);
		Assert.Equal("50/100", Text(widget, "_progressTxt"));

		Player.Current.TournamentRating = 400;
		GameEvents.OnTournamentProfileChanged(AutoSingleton<TournamentManager>.Instance.GetProfile());
		Assert.Equal("Rank 3", Text(widget, "_rank"));
		Assert.Equal("Gold League", Text(widget, "_flavorText"));
		Assert.Equal(1f / 3, Field<WidgetProgressBar>(widget, "_progress").Fill, 4);
		Assert.Equal("400/600", Text(widget, "_progressTxt"));

		Player.Current.TournamentRating = 700;
		GameEvents.OnTournamentProfileChanged(AutoSingleton<TournamentManager>.Instance.GetProfile());
		Assert.Equal("Rank 4", Text(widget, "_rank"));
		Assert.Equal("Platinum League", Text(widget, "_flavorText"));
		Assert.Equal(1f, Field<WidgetProgressBar>(widget, "_progress").Fill);
		Assert.Equal("", Text(widget, "_progressTxt"));
	}

	[Fact]
	public void CustomPanelCreatesSelectsAndEntersEntries()
	{
		var now = DateTime.UtcNow;
		var tournament = new Tournament(new TournamentConfig { Id = "bassCup", Price = new Price(LootDatabase.LOOT_COIN_ID, 50) }, new ScheduledEvent(now.AddHours(-1), now.AddHours(1)));
		var panel = (UnityEngine.Object.Instantiate(Resources.Load("WidgetTournamentCustom")) as GameObject).GetComponent<WidgetTournamentCustom>();
		Assert.Same(panel, panel.Setup(tournament));
		var content = Field<ScrollRect>(panel, "_entries").content;
		var create = Field<WidgetButton>(panel, "_btnCreate");
		var details = Field<WidgetTournamentDetailsCustom>(panel, "_details");
		var enter = Field<WidgetButton>(details, "_btnEnter");
		Assert.Equal(0, content.childCount);
		Assert.True(Field<RectTransform>(panel, "_empty").gameObject.activeSelf);
		Assert.True(create.gameObject.activeSelf);
		Assert.Equal("<sprite=6>50", Text(panel, "_price"));
		Assert.StartsWith("00:59:", Text(panel, "_timer"));

		panel.Create();
		Assert.False(create.Button.interactable);
		EngineLoop.Frame(0.1f);
		Assert.Equal(0, content.childCount);
		Assert.True(create.gameObject.activeSelf && create.Button.interactable);

		var other = new TournamentEntry("other", TournamentType.custom, false);
		tournament.AddCustomEntry(other);
		GameEvents.OnTournamentEntryAdded(other);
		var otherRow = content.GetChild(0);
		Assert.False(Field<RectTransform>(panel, "_empty").gameObject.activeSelf);
		Player.Current.Loot.Add(LootDatabase.LOOT_COIN_ID, 80);
		panel.Create();
		EngineLoop.Frame(0.1f);
		Assert.Equal(30, Player.Current.Loot.GetAmount(LootDatabase.LOOT_COIN_ID));
		Assert.Equal(2, content.childCount);
		Assert.Same(otherRow, content.GetChild(0));
		Assert.False(create.gameObject.activeSelf);
		Assert.True(create.Button.interactable);

		otherRow.GetComponent<Button>().onClick.Invoke();
		Assert.True(details.gameObject.activeSelf);
		Assert.False(Field<RectTransform>(panel, "_entriesPanel").gameObject.activeSelf);
		Assert.True(enter.gameObject.activeSelf);
		details.Enter();
		Assert.False(enter.Button.interactable);
		EngineLoop.Frame(0.1f);
		Assert.True(tournament.IsEnteredCustom("other"));
		Assert.False(enter.gameObject.activeSelf);
		Assert.True(enter.Button.interactable);

		panel.Back();
		Assert.False(details.gameObject.activeSelf);
		Assert.True(Field<RectTransform>(panel, "_entriesPanel").gameObject.activeSelf);
	}

	[Fact]
	public void ExpiredTournamentHidesCreate()
	{
		var now = DateTime.UtcNow;
		var tournament = new Tournament(new TournamentConfig { Id = "flash", Price = new Price(LootDatabase.LOOT_COIN_ID, 10) }, new ScheduledEvent(now.AddHours(-1), now.AddMilliseconds(200)));
		var panel = (UnityEngine.Object.Instantiate(Resources.Load("WidgetTournamentCustom")) as GameObject).GetComponent<WidgetTournamentCustom>().Setup(tournament);
		var create = Field<WidgetButton>(panel, "_btnCreate");
		Assert.True(create.gameObject.activeSelf);
		Thread.Sleep(300);
		EngineLoop.Frame(0.1f);
		Assert.Equal("00:00:00", Text(panel, "_timer"));
		Assert.True(create.gameObject.activeSelf);
		GameEvents.OnTournamentsExpired(new List<Tournament> { tournament });
		Assert.False(create.gameObject.activeSelf);

		Player.Current.Loot.Add(LootDatabase.LOOT_COIN_ID, 10);
		panel.Create();
		EngineLoop.Frame(0.1f);
		Assert.Empty(tournament.GetCustomEntries());
		Assert.Equal(10, Player.Current.Loot.GetAmount(LootDatabase.LOOT_COIN_ID));
		Assert.True(create.Button.interactable);
	}
}
