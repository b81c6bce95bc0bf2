using System;
using UnityEngine;
using UnityEngine.UI;
using Xunit;

public class HuntTests : SceneTest
{
	[Fact]
	public void HuntOverlayShowsBestCatchRankAndHook()
	{
		var pike = Databases.FishDB.GetFishConfig("pike");
		var mode = new ModeHunt(pike);
		var now = DateTime.UtcNow;
		var tournament = new Tournament(new TournamentConfig { Id = "PikeHunt" }, new ScheduledEvent(now.AddHours(-1), now.AddHours(2)), mode);
		string board = tournament.GetRankedEntry().GetLeaderboardId(tournament);
		string me = AutoSingleton<BackendManager>.Instance.Credentials.GetValnevexId();
		GameServer.PostScore(board, "rival", 90);
		GameServer.PostScore(board, me, 70);
		GameServer.PostScore(board, "third", 10);

		var hud = (UnityEngine.Object.Instantiate(Resources.Load("WidgetInGameModeHunt")) as GameObject).GetComponent<WidgetInGameModeHunt>();
		var animator = hud.gameObject.AddComponent<Animator>();
		var button = hud.gameObject.AddComponent<Button>();
		Assert.Same(hud, hud.Setup(tournament));
		var hunted = Field<WidgetFish>(hud, "_widgetFish");
		Assert.Equal("Pike", Text(hunted, "_name"));
		Assert.True(Field<WidgetFishRarity>(hunted, "_rarity").gameObject.activeSelf);
		Assert.Equal("---", Text(hud, "_bestScore"));
		Assert.StartsWith("01:59:", Text(hud, "_timer"));
		var wheel = Field<WidgetLoadingWheel>(hud, "_loading").gameObject;
		var position = Field<TMPro.TextMeshProUGUI>(hud, "_position");
		Assert.True(wheel.activeSelf);
		Assert.False(position.gameObject.activeSelf);
		EngineLoop.Frame(0.1f);
		Assert.False(wheel.activeSelf);
		Assert.Equal("2", position.text);

		var best = new FishProfile(pike, Rating.B, 42.5f, 14);
		GameEvents.OnMessage(new MessageCatchedEntity(new FishEntity(best)));
		GameEvents.OnMessage(new MessageCatchedEntity(new FishEntity(new FishProfile(pike, Rating.S, 30, 20))));
		GameEvents.OnMessage(new MessageCatchedEntity(new FishEntity(new FishProfile(Databases.FishDB.GetFishConfig("trout"), Rating.S, 90, 20))));
		Assert.Same(best, mode.GetFishCaught("pike"));
		Assert.Null(mode.GetFishCaught("trout"));
		Assert.Equal("42.5 cm", Text(hud, "_bestScore"));
		Assert.Equal("Pike", Text(Field<WidgetFish>(Field<WidgetCatch>(hud, "_widgetCatch"), "_fish"), "_name"));

		var other = new LeaderboardRanked("BassHunt_ranked");
		other.Entries.Add(new LeaderboardRankedEntry(me, 1, 1));
		SystemEvents.OnLeaderboardRankedUpdating(other.LeaderboardId);
		SystemEvents.OnLeaderboardRankedUpdated(other);
		Assert.False(wheel.activeSelf);
		Assert.Equal("2", position.text);

		AutoSingleton<LeaderboardsManager>.Instance.RefreshRankedLeaderboard("PikeHunt_missing", true);
		Assert.True(wheel.activeSelf);
		EngineLoop.Frame(0.1f);
		Assert.False(wheel.activeSelf);
		Assert.Equal("-", position.text);

		GameServer.PostScore(board, me, 95);
		hud.gameObject.SendMessage("OnApplicationPause", false);
		EngineLoop.Frame(0.1f);
		Assert.Equal("1", position.text);

		GameEvents.OnMessage(new MessageHookShot());
		GameEvents.OnMessage(new MessageHookShot());
		Assert.Equal(new[] { "Hide" }, animator.triggers);
		Assert.False(button.interactable);
		GameEvents.OnMessage(new MessageHookReady());
		Assert.Equal(new[] { "Hide", "Show" }, animator.triggers);
		Assert.True(button.interactable);

		hud.ShowLeaderboard();
		Assert.Same(tournament, UnityEngine.Object.FindObjectOfType<PopupTournament>().Tournament);

		var noFish = (UnityEngine.Object.Instantiate(Resources.Load("WidgetInGameModeHunt")) as GameObject).GetComponent<WidgetInGameModeHunt>();
		Wire(noFish, "_widgetFish", null);
		noFish.Setup(tournament);
		GameEvents.OnModeScoreChanged(mode, 1);
		hud.Setup(new Tournament(new TournamentConfig { Id = "Cup" }, tournament.ScheduledEvent, new Mode()));
		GameEvents.OnModeScoreChanged(mode, 1);
		Assert.Equal("42.5 cm", Text(hud, "_bestScore"));
	}
}
