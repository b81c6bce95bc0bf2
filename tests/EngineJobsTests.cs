/*
 * Checks small game behaviours by driving them through the engine loop: each test builds objects
 * by hand or through a Create factory, sets their fields, then advances frames with
 * EngineLoop.Frame and asserts on what the behaviours left in the scene. Time moves only through
 * those frames, so each elapsed time in an assertion is the sum of the frame lengths passed. The
 * game clock is a shared AutoSingleton that runs sixty game seconds per real second.
 * AdvanceClockTo relies on that rate to jump the clock to a chosen time of day.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using GameAnalyticsSDK;
using UnityEngine;
using UnityEngine.UI;
using Xunit;

public class EngineJobsTests : SceneTest
{
	static GameObject[] Children(GameObject parent, int count)
	{
		return Enumerable.Range(0, count).Select(i =>
		{
			var child = new GameObject("child" + i);
			child.transform.SetParent(parent.transform, false);
			return child;
		}).ToArray();
	}

	/// <summary>
	/// Moves the game clock forward to a time of day. The difference is folded into 0 to 86400 game
	/// seconds, so an earlier target wraps to the next day, then divided by 60 to get real seconds.
	/// For example, at 23:00 with a target of 01:00, (3600 - 82800 + 86400) % 86400 = 7200 game
	/// seconds, which is a 120 s frame.
	/// </summary>
	static void AdvanceClockTo(TimeSpan target)
	{
		double seconds = (target - AutoSingleton<GlobalTimeManager>.Instance.GetCurrentTime().TimeOfDay).TotalSeconds;
		EngineLoop.Frame((float)((seconds + 86400) % 86400 / 60));
		// A zero-length frame runs every Update again without moving time, so behaviours updated
		// ahead of the clock in the first frame read the new time.
		EngineLoop.Frame(0);
	}

	[Fact]
	public void AnimatedSpriteShowsOneSpriteAtATimeAndWraps()
	{
		var go = new GameObject("anim");
		// Kept inactive while wiring, so Awake and OnEnable run only after the sprites and the
		// speed are set.
		go.SetActive(false);
		var sprites = Children(go, 3);
		var anim = go.AddComponent<AnimatedSprite>();
		anim._sprites = sprites.Select(s => s.transform).ToArray<Transform>();
		anim.SetSpeed(2);
		go.SetActive(true);
		Func<int[]> shown = () => Enumerable.Range(0, 3).Where(i => sprites[i].activeSelf).ToArray();
		Assert.Equal(new[] { 0 }, shown());

		// Total time runs 0.1, 0.4, 0.6 and 1.1 s: at speed 2 the sprite changes by 0.1 s, holds
		// at 0.4 s, changes again by 0.6 s and wraps back to sprite 0 by 1.1 s.
		EngineLoop.Frame(0.1f);
		Assert.Equal(new[] { 1 }, shown());
		EngineLoop.Frame(0.3f);
		Assert.Equal(new[] { 1 }, shown());
		EngineLoop.Frame(0.2f);
		Assert.Equal(new[] { 2 }, shown());
		EngineLoop.Frame(0.5f);
		Assert.Equal(new[] { 0 }, shown());
	}

	[Fact]
	public void WaterBackgroundDriftsItsOwnMaterial()
	{
		var shared = new Material();
		var go = new GameObject("water");
		go.SetActive(false);
		var renderer = go.AddComponent<MeshRenderer>();
		renderer.sharedMaterial = shared;
		go.AddComponent<WaterBackgroundEffect>()._waterRenderer = renderer;
		go.SetActive(true);

		// Ten one-second frames move the offset to about (-0.1, 0.1), roughly 0.01 per second on
		// each axis, with x falling and y rising.
		for (int i = 0; i < 10; i++)
		{
			EngineLoop.Frame(1);
		}
		var offset = renderer.sharedMaterial.GetTextureOffset("_MainTex");
		// The drift goes to a copy of the material, and the shared one keeps a zero offset.
		Assert.NotSame(shared, renderer.sharedMaterial);
		Assert.Equal(0, shared.GetTextureOffset("_MainTex").x);
		Assert.InRange(offset.x, -0.12f, -0.08f);
		Assert.InRange(offset.y, 0.08f, 0.12f);
	}

	[Fact]
	public void WaterRayHangsFromZeroToDepthWhiteWhenUnset()
	{
		var ray = new GameObject("ray").AddComponent<WaterRayEffect>();
		var filter = ray.GetComponent<MeshFilter>();
		Assert.NotNull(ray.GetComponent<MeshRenderer>());

		// With nothing set, the quad spans x from -1 to 1 and hangs from y 0 to -6, built from
		// triangles 0-1-3 and 1-2-3 and tinted 0.125 grey.
		EngineLoop.Frame(0.1f);
		Assert.Equal(new[] { 0f, 0f, -6f, -6f }, filter.sharedMesh.vertices.Select(v => v.y));
		Assert.Equal(new[] { -1f, 1f, 1f, -1f }, filter.sharedMesh.vertices.Select(v => v.x));
		Assert.Equal(new[] { 0, 1, 3, 1, 2, 3 }, filter.sharedMesh.triangles);
		Assert.All(filter.sharedMesh.colors, c => Assert.Equal(new Color(0.125f, 0.125f, 0.125f, 1f), c));

		var mesh = filter.sharedMesh;
		// Depth 3 and an all-zero colour rewrite the same mesh in place: the bottom vertices move
		// to -3 and the zero colour becomes white.
		ray._depth = 3;
		ray._color = default(Color);
		EngineLoop.Frame(0.1f);
		Assert.Same(mesh, filter.sharedMesh);
		Assert.Equal(-3f, filter.sharedMesh.vertices[2].y);
		Assert.All(filter.sharedMesh.colors, c => Assert.Equal(Color.white, c));
	}

	[Fact]
	public void FishRarityLightsStarsAndSizesCells()
	{
		var go = new GameObject("rarity");
		var grid = go.AddComponent<GridLayoutGroup>();
		// Cell width is (width - spacing.x * (columns - 1)) / columns = (100 - 4 * 2) / 3 = 92/3,
		// about 30.67, and cell height is the rect height of 20. Rare returns the widget and
		// lights the first three of five stars.
		grid.constraintCount = 3;
		grid.spacing = new Vector2(4, 0);
		go.transform.sizeDelta = new Vector2(100, 20);
		var stars = Children(go, 5);
		var rarity = go.AddComponent<WidgetFishRarity>();
		Wire(rarity, "_stars", stars.Select(s => s.AddComponent<Image>()).ToArray());

		Assert.Same(rarity, rarity.Setup(Rarity.Rare));
		Assert.Equal(new[] { true, true, true, false, false }, stars.Select(s => s.activeSelf));
		Assert.Equal(92f / 3, grid.cellSize.x, 3);
		Assert.Equal(20f, grid.cellSize.y);

		rarity.SetupRarity(Rarity.Legendary);
		Assert.All(stars, s => Assert.True(s.activeSelf));

		// With a constraint count of 0 the cell size is left alone, so the height stays 20
		// although the rect is now 10 high.
		grid.constraintCount = 0;
		go.transform.sizeDelta = new Vector2(50, 10);
		rarity.SetupRarity(Rarity.Common);
		Assert.Equal(20f, grid.cellSize.y);

		var created = WidgetFishRarity.Create(Rarity.Common);
		Assert.True(created.gameObject.activeInHierarchy);
	}

	[Fact]
	public void GameClockRunsSixtyTimesRealTimeAndMapsHours()
	{
		var clock = AutoSingleton<GlobalTimeManager>.Instance;
		Assert.Same(clock, AutoSingleton<GlobalTimeManager>.Instance);
		var start = clock.GetCurrentTime();
		// The expected start is the real time of day times 60, wrapped to one day. Adding 86400 +
		// 600 and taking % 86400 maps a difference within ±600 game seconds (ten real seconds)
		// into 0 to 1200, even across midnight.
		double expected = (DateTime.Now - DateTime.Now.Date).TotalSeconds * 60 % 86400;
		Assert.InRange((start.TimeOfDay.TotalSeconds - expected + 86400 + 600) % 86400, 0, 1200);

		// Ten real seconds give 600 game seconds.
		EngineLoop.Frame(10);
		Assert.Equal(600, (clock.GetCurrentTime() - start).TotalSeconds, 1);

		// Night covers 22 to 3, Dawn 4 to 7, Day 8 to 17 and Dusk 18 to 21. Each range is checked
		// at half past the hour at both of its ends.
		var expectedByHour = new Dictionary<int, TimeOfDay>
		{
			{ 0, TimeOfDay.Night }, { 3, TimeOfDay.Night }, { 4, TimeOfDay.Dawn }, { 7, TimeOfDay.Dawn }, { 8, TimeOfDay.Day },
			{ 17, TimeOfDay.Day }, { 18, TimeOfDay.Dusk }, { 21, TimeOfDay.Dusk }, { 22, TimeOfDay.Night }, { 23, TimeOfDay.Night },
		};
		foreach (var pair in expectedByHour)
		{
			Assert.Equal(pair.Value, GlobalTimeManager.GetTimeOfDayFromTime(new DateTime(2000, 1, 1, pair.Key, 30, 0)));
		}
		Assert.Equal("22:30", GlobalTimeManager.GetFormattedTimeString(new DateTime(2000, 1, 1, 22, 30, 0)));
	}

	[Fact]
	public void MoonPeaksAtHalfPastTenAndHidesByDay()
	{
		var go = new GameObject("moon");
		go.transform.localPosition = new Vector3(0, 1, 0);
		var sprite = go.AddComponent<SpriteRenderer>();
		// The moon starts at height 1 and can rise by a parallax maximum of 2.
		go.AddComponent<ParallaxRenderer>()._startingHeight._max = 2;
		go.AddComponent<Moon>();

		AdvanceClockTo(new TimeSpan(22, 30, 0));
		// At 22:30 the moon is fully opaque and at height 1 + 2 = 3.
		Assert.Equal(1f, sprite.color.a, 2);
		Assert.Equal(3f, go.transform.localPosition.y, 2);

		AdvanceClockTo(new TimeSpan(1, 0, 0));
		// At 01:00 the expected alpha is 2 * (1 - 420/540), about 0.44.
		Assert.Equal(2 * (1 - 420f / 540), sprite.color.a, 2);

		AdvanceClockTo(new TimeSpan(3, 30, 0));
		// By 03:30, and again at noon, the moon is transparent and back at its starting height.
		Assert.Equal(0f, sprite.color.a);
		Assert.Equal(1f, go.transform.localPosition.y);

		AdvanceClockTo(new TimeSpan(12, 0, 0));
		Assert.Equal(0f, sprite.color.a);
		Assert.Equal(1f, go.transform.localPosition.y);
	}

	[Fact]
	public void StudioNamesAreMadeDistinct()
	{
		var studios = new List<Studio>
		{
			new Studio("A", "1", new List<Game> { new Game("G", 1, "k", "s"), new Game("G", 2, "k", "s") }),
			new Studio("A", "2", null),
		};
		// A repeated name gets a trailing space, so A, A becomes A and "A ". A leading "-" is
		// added unless the second argument is false, and a null list gives only "-". Game names of
		// studio 0 follow the same rule, and a studio with a null game list gives only "-".
		Assert.Equal(new[] { "-" }, Studio.GetStudioNames(null));
		Assert.Equal(new[] { "-", "A", "A " }, Studio.GetStudioNames(studios));
		Assert.Equal(new[] { "A", "A " }, Studio.GetStudioNames(studios, false));
		Assert.Equal(new[] { "-", "G", "G " }, Studio.GetGameNames(0, studios));
		Assert.Equal(new[] { "-" }, Studio.GetGameNames(1, studios));
		Assert.Equal(new[] { "-" }, Studio.GetGameNames(0, null));
	}
}
