/*
 * Checks fish list rows, end-of-run rows, the spawn notice, the stats panel and the catch record
 * against the current player's fish book. Catches are recorded either directly with RecordCatch or
 * by sending game messages. Widgets are then built through Create or by instantiating prefabs from
 * Resources, and their fields are read back by name. Whether a species has been met decides what
 * its row reveals, and the best catch of each species decides which profile the panels and marks
 * show.
 */
using System.Linq;
using TMPro;
using UnityEngine;
using UnityEngine.UI;
using Xunit;

public class FishTests : SceneTest
{
	static readonly FishConfig Trout = Databases.FishDB.GetFishConfig("trout");
	static readonly FishConfig Pike = Databases.FishDB.GetFishConfig("pike");

	/// <summary>
	/// Returns the power widget's text. If the widget has no text component, one is added and Setup
	/// runs again with the row's profile, or its config when there is none, so the text exists
	/// before it is read.
	/// </summary>
	static string PowerShown(WidgetFishListEntry row)
	{
		var power = Field<WidgetFishPowerRange>(row, "_fishPower");
		if (power.GetComponent<TextMeshProUGUI>() == null)
		{
			power.gameObject.AddComponent<TextMeshProUGUI>();
			if (row.FishProfile != null)
			{
				row.Setup(row.FishProfile);
			}
			else
			{
				row.Setup(row.FishConfig);
			}
		}
		return power.GetComponent<TextMeshProUGUI>().text;
	}

	[Fact]
	public void FishListRowsForSpeciesAndCatchesOpenTheirPopup()
	{
		// A species never met shows its lock, name and title, hides the bait and shows an unknown
		// power.
		var unmet = WidgetFishListEntry.Create(Trout);
		var picture = Field<WidgetFish>(unmet, "_widgetFish");
		Assert.True(Field<GameObject>(picture, "_lock").activeSelf);
		Assert.Equal("Trout", Text(picture, "_name"));
		Assert.Equal("Trout", Text(unmet, "_title"));
		Assert.False(Field<WidgetLocalizedText>(unmet, "_bait").gameObject.activeSelf);
		Assert.Equal("<sprite=0>?", PowerShown(unmet));

		var caught = new FishProfile(Trout, Rating.B, 30, 8);
		// Neither a plain Message about the fish nor a catch message holding the bare profile
		// records anything; only a catch message holding a FishEntity adds the encounter.
		GameEvents.OnMessage(new Message(new FishEntity(caught)));
		GameEvents.OnMessage(new MessageCatchedEntity(caught));
		Assert.Null(Player.Current.FishBook.GetFishEncounter("trout"));
		GameEvents.OnMessage(new MessageCatchedEntity(new FishEntity(caught)));
		// Once the species is met, the row shows its bait and a power range of 5 to 8+.
		var met = WidgetFishListEntry.Create(Trout);
		Assert.True(Field<WidgetLocalizedText>(met, "_bait").gameObject.activeSelf);
		Assert.Equal("Common insect", Text(met, "_bait"));
		Assert.Equal("<sprite=0>5 - 8+", PowerShown(met));

		// A row for a catch takes the species config from the profile and shows the fish unlocked.
		var row = WidgetFishListEntry.Create(caught);
		Assert.Same(Trout, row.FishConfig);
		Assert.False(Field<GameObject>(Field<WidgetFish>(row, "_widgetFish"), "_lock").activeSelf);
		Assert.Equal("Common insect", Text(row, "_bait"));
		Assert.Equal("<sprite=0>5 - 8+", PowerShown(row));

		// A species row opens a popup with the config and no profile. The catch row's popup does
		// not replace the open one: it is found only after the first popup is destroyed and a
		// frame has run.
		met.ShowFishPopup();
		var popup = Object.FindObjectOfType<PopupFish>();
		Assert.Same(Trout, popup.FishConfig);
		Assert.Null(popup.FishProfile);
		row.ShowFishPopup();
		Assert.Same(popup, Object.FindObjectOfType<PopupFish>());
		Object.Destroy(popup.gameObject);
		EngineLoop.Frame(0.1f);
		Assert.Same(caught, Object.FindObjectOfType<PopupFish>().FishProfile);
	}

	[Fact]
	public void EndOfRunRowsShowPriceAndBestMark()
	{
		var worse = new FishProfile(Trout, Rating.C, 50, 7);
		var best = new FishProfile(Trout, Rating.A, 30, 9);
		Player.Current.FishBook.RecordCatch(worse);
		Player.Current.FishBook.RecordCatch(best);

		var bestRow = WidgetFishListEndRunEntry.Create(best);
		// Only the best catch is marked. Its value follows sprite tag 6, the same tag the reward
		// row uses for coins.
		Assert.True(Field<WidgetLocalizedText>(bestRow, "_best").gameObject.activeSelf);
		Assert.Equal("<sprite=6>10", Text(bestRow, "_value"));

		var worseRow = WidgetFishListEndRunEntry.Create(worse);
		Assert.False(Field<WidgetLocalizedText>(worseRow, "_best").gameObject.activeSelf);
		// An end-of-run row shows the catch's exact power, 7, rather than a range, and its popup
		// carries that profile.
		Assert.Equal("<sprite=0>7", PowerShown(worseRow));
		worseRow.ShowFishPopup();
		Assert.Same(worse, Object.FindObjectOfType<PopupFish>().FishProfile);
	}

	[Fact]
	public void SpawnNoticeShowsTheFishAndPlaysShow()
	{
		var go = new GameObject("notice");
		// Kept inactive while wiring, so the notice wakes only once its fish widget is set.
		go.SetActive(false);
		var animator = go.AddComponent<Animator>();
		var notice = go.AddComponent<WidgetFishSpawnNotif>();
		var fish = (Object.Instantiate(Resources.Load("WidgetFish")) as GameObject).GetComponent<WidgetFish>();
		Wire(notice, "_fish", fish);
		go.SetActive(true);

		// Setup returns the notice, fires the Show trigger once and names the fish.
		Assert.Same(notice, notice.Setup(Pike));
		Assert.Equal(new[] { "Show" }, animator.triggers);
		Assert.Equal("Pike", Text(fish, "_name"));

		var created = WidgetFishSpawnNotif.Create(Trout);
		Assert.Equal("Trout", Text(Field<WidgetFish>(created, "_fish"), "_name"));
	}

	[Fact]
	public void StatsPanelListsSpeciesMetAndShowsTheSelectedBest()
	{
		var book = Player.Current.FishBook;
		book.RecordCatch(new FishProfile(Trout, Rating.C, 20, 5));
		var bestTrout = new FishProfile(Trout, Rating.B, 25, 6);
		book.RecordCatch(bestTrout);
		var bestPike = new FishProfile(Pike, Rating.A, 60, 14);
		book.RecordCatch(bestPike);

		// The panel fills its buttons during a frame, one per species met: trout at child 0 and
		// pike at child 1.
		var panel = (Object.Instantiate(Resources.Load("WidgetStatsFish")) as GameObject).GetComponent<WidgetStatsFish>();
		EngineLoop.Frame(0.1f);
		var buttons = Field<Transform>(panel, "_buttons");
		Assert.Equal(2, buttons.childCount);
		Assert.Equal("Pike", Text(Field<WidgetFish>(buttons.GetChild(1).GetComponent<WidgetStatsButtonFish>(), "_fish"), "_name"));

		// Clicking a button shows that species' title and its best catch; for trout that is the B
		// catch, not the earlier C one.
		buttons.GetChild(1).GetComponent<Button>().onClick.Invoke();
		Assert.Equal("Pike", Text(panel, "_title"));
		Assert.Same(bestPike, Field<WidgetFishListEntry>(panel, "_bestCatch").FishProfile);
		buttons.GetChild(0).GetComponent<Button>().onClick.Invoke();
		Assert.Equal("Trout", Text(panel, "_title"));
		Assert.Same(bestTrout, Field<WidgetFishListEntry>(panel, "_bestCatch").FishProfile);
	}

	[Fact]
	public void CatchRecordKeepsTheBestOfEachSpecies()
	{
		var book = Player.Current.FishBook;
		Assert.Null(book.GetFishEncounter("trout"));
		var low = new FishProfile(Trout, Rating.C, 50, 5);
		book.RecordCatch(low);
		Assert.Same(low, book.GetFishEncounter("trout"));

		// Among the A catches, the one with the largest third value (40) beats 30 and 35, even
		// against a higher fourth value, and a B catch does not replace it despite larger numbers.
		// The stats report the same best catch, list trout as the only species met, and that catch
		// sells for 10.
		var longest = new FishProfile(Trout, Rating.A, 40, 7);
		book.RecordCatch(new FishProfile(Trout, Rating.A, 30, 6));
		book.RecordCatch(longest);
		book.RecordCatch(new FishProfile(Trout, Rating.A, 35, 9));
		book.RecordCatch(new FishProfile(Trout, Rating.B, 90, 9));
		Assert.Same(longest, book.GetFishProfile(Trout));
		Assert.Same(longest, Player.Current.Stats.GetFishBestCatch(Trout));
		Assert.Equal(new[] { Trout }, Player.Current.Stats.GetFishesEncountered().ToArray());
		Assert.Equal(10, book.GetFishProfile(Trout).GetSellingPrice().Amount);
	}
}
