using System.Collections.Generic;
using System.Linq;
using Assets.map;
using UnityEngine;
using Xunit;

public class LevelTests : Game
{
	static cls_nhanVat Nv => GameObject.Find("Player").GetComponent<cls_nhanVat>();
	/// <summary>
	/// The HUD money text is the score that tests compare; a text that is not a whole number throws
	/// here.
	/// </summary>
	static int Money => int.Parse(Text("txt_money"));

	/// <summary>
	/// Map pixel (x, y) becomes world (x/100 − 3.5, 2.2 − y/100); for example (350, 300) gives (0,
	/// −0.8). Only instantiated clones within 0.03 units count, and First throws when none is
	/// there.
	/// </summary>
	static GameObject At(float x, float y) => Engine.objects.First(g => g.name.EndsWith("(Clone)") && (g.transform.position - new Vector3(x / 100 - 3.5f, 2.2f - y / 100, 0)).magnitude < 0.03f);

	static void Level(int n)
	{
		// Only the first call boots through loading, which takes four seconds, so that its default
		// preferences exist. The level is then loaded directly, and one frame runs so that every
		// script's Start has run before the test acts.
		if (Scene == "loading")
			Engine.Wait(4);
		Engine.Load("level" + n);
		Engine.Frame();
	}

	// Throws when the swing is about to reach angle a (degrees, + is right).
	static void Throw(float a)
	{
		float p;
		// The next angle is guessed by straight-line extrapolation, 2·goc − previous; for example,
		// previous 10 and now 12 give 14. The press comes once that guess is within 0.75° of a.
		// The loop never ends if the swing never gets that close.
		do { p = Nv.goc; Engine.Frame(); } while (Mathf.Abs(2 * Nv.goc - p - a) > 0.75f);
		Engine.Click(400, 300);
	}

	static void Back()
	{
		// The cap of 1000 frames, 20 s, keeps a hook that never returns from hanging the test.
		for (int i = 0; i < 1000 && Nv.action; i++)
			Engine.Frame();
	}

	// How far the hook comes up in one frame once it holds the item.
	static float Pull()
	{
		while (!Nv.vacham)
			Engine.Frame();
		// One frame is skipped after the grab so that the pull has begun before the rope length is
		// measured. A larger drop means a faster pull.
		Engine.Frame();
		float d = Nv.daymoc;
		Engine.Frame();
		return d - Nv.daymoc;
	}

	static void Blow()
	{
		while (!Nv.vacham)
			Engine.Frame();
		Click("boom");
		Back();
	}

	[Fact]
	public void EachLevelPlacesItsMapsItems()
	{
		for (int n = 1; n <= 40; n++)
		{
			Level(n);
			// The expected layout comes from MapManager's mapN method, found by name through
			// reflection.
			var map = (Dictionary<Vector2, string>)typeof(MapManager).GetMethod("map" + n).Invoke(new MapManager(), null);
			Assert.Equal(map.Count, Engine.objects.Count(g => g.name.EndsWith("(Clone)")));
			foreach (var p in map)
				Assert.Equal(p.Value + "(Clone)", At(p.Key.x, p.Key.y).name);
		}
	}

	[Fact]
	public void ThrowPaysWhatItMeetsHeavierComesUpSlowerAMissComesBackEmpty()
	{
		Level(1);
		GameObject gold = At(350, 300);
		Throw(0);
		float heavy = Pull();
		Back();
		Engine.Wait(2);
		Assert.False(gold);
		Assert.Equal(200, Money);
		Throw(28.6f);
		// The second item has to come up more than twice as fast per frame as the gold.
		Assert.True(Pull() > 2 * heavy);
		Back();
		Engine.Wait(2);
		Assert.Equal(300, Money);
		// A miss changes neither the money nor the number of objects.
		int items = Engine.objects.Count;
		Throw(60);
		Back();
		Engine.Wait(2);
		Assert.Equal(300, Money);
		Assert.Equal(items, Engine.objects.Count);
	}

	[Fact]
	public void ClockAddsTenSecondsLuckyBagGivesItsDrawMiceWalkAndTurn()
	{
		Level(2);
		Throw(4.4f);
		Back();
		float t = Nv.thoigian;
		Engine.Wait(2);
		// Net +8 s: the clock's 10 s minus the 2 s waited.
		Assert.InRange(Nv.thoigian - t, 7.9f, 8.1f);

		Level(5);
		cls_tuiMayMan bag = At(600, 382).GetComponent<cls_tuiMayMan>();
		Throw(39.6f);
		Back();
		Engine.Wait(2);
		// The bag's draw is random, so each assert reads the draw the bag made.
		Assert.Equal(bag.giatri == "diem" ? bag.diem : 0, Money);
		Assert.Equal(bag.giatri == "boom" ? 1 : 0, PlayerPrefs.GetInt("boom"));
		Assert.Equal(bag.giatri == "sucmanh" ? 2 : 1, Nv.sucmanh);

		// With two bags, the one hooked pays its own draw, not the first bag's.
		Level(5);
		GameObject first = At(600, 382), prefab = GameObject.Find("map").GetComponent<cls_loadMap>().obj.First(o => o.name == "tuimayman");
		// The first bag is moved out of reach, and the copy goes to world (2.5, −1.62), which is
		// map pixel (600, 382), the first bag's old place.
		first.transform.position = new Vector3(9, 9, 0);
		cls_tuiMayMan hooked = ((GameObject)Object.Instantiate(prefab, new Vector3(2.5f, -1.62f, 0), Quaternion.identity)).GetComponent<cls_tuiMayMan>();
		// One frame lets the copy's Start run before the draws are set below. The first bag then
		// draws a bomb, so a wrong payout would show up as a bomb.
		Engine.Frame();
		first.GetComponent<cls_tuiMayMan>().giatri = "boom";
		(hooked.giatri, hooked.diem) = ("diem", 222);
		int money = Money, bombs = PlayerPrefs.GetInt("boom");
		Throw(39.6f);
		Back();
		Engine.Wait(2);
		Assert.Equal((money + 222, bombs), (Money, PlayerPrefs.GetInt("boom")));

		Level(6);
		Transform mouse = At(372, 174).transform;
		float x = mouse.position.x;
		Engine.Wait(1);
		Assert.InRange(mouse.position.x, x - 1.01f, x - 0.99f);
		// Waiting x + 3 more seconds lets the mouse turn round; it then walks right at the same
		// one unit a second.
		Engine.Wait(x + 3);
		x = mouse.position.x;
		Engine.Wait(1);
		Assert.InRange(mouse.position.x, x + 0.99f, x + 1.01f);
	}

	[Fact]
	public void DynamiteBlowsUpTheHeldItemAndNothingOfItIsPaidLater()
	{
		PlayerPrefs.SetInt("shop_boom", 1);
		Level(8);
		Assert.Equal("1", Text("countBoom"));
		GameObject gold = At(405, 344);
		Throw(11.8f);
		Blow();
		Assert.False(gold);
		Assert.Equal("0", Text("countBoom"));
		// Once no bombs are left, the bomb button is hidden by a zero scale.
		Assert.Equal(0, GameObject.Find("boom").transform.localScale.x);
		Throw(36.4f);
		Back();
		Engine.Wait(2);
		Assert.Equal(0, Money);
	}

	[Fact]
	public void ABlownUpClockAddsNoTimeLater()
	{
		PlayerPrefs.SetInt("shop_boom", 1);
		Level(2);
		Throw(4.4f);
		Blow();
		float t = Nv.thoigian;
		Throw(24);
		Back();
		Engine.Wait(2);
		Assert.Equal(100, Money);
		Assert.True(Nv.thoigian < t);
	}

	[Fact]
	public void ABlownUpLuckyBagGivesNoBombOrStrengthLater()
	{
		cls_tuiMayMan bag;
		do
		{
			// The level is reloaded until the random draw is a bomb or strength, the cases whose
			// later payout is checked.
			PlayerPrefs.SetInt("_loadLevel", 0);
			PlayerPrefs.SetInt("shop_boom", 1);
			Level(5);
			bag = At(600, 382).GetComponent<cls_tuiMayMan>();
		} while (bag.giatri == "diem");
		Throw(39.6f);
		Blow();
		Throw(5.2f);
		Back();
		Engine.Wait(2);
		Assert.Equal(0, PlayerPrefs.GetInt("boom"));
		Assert.Equal(1, Nv.sucmanh);
	}

	[Fact]
	public void TntTakesItsNeighbours()
	{
		Level(8);
		GameObject[] near = { At(474, 248), At(564, 263), At(405, 344) };
		Throw(36.4f);
		Back();
		Engine.Wait(2);
		Assert.All(near, g => Assert.False(g));
		Assert.Equal(0, Money);
	}

	[Fact]
	public void HudShowsLevelTargetMoneySecondsAndBombs()
	{
		Level(3);
		string[] hud = { "txt_level", "txt_finish", "txt_money", "time", "countBoom" };
		// The level number is padded to two digits.
		Assert.Equal(new[] { "03", "2000", "0", "60", "0" }, hud.Select(Text));
		Engine.Wait(2);
		Assert.Equal("58", Text("time"));
	}

	[Fact]
	public void PauseStopsTheClockAndItsMenuResumesReplaysAndGoesToMenu()
	{
		Level(1);
		Click("pause");
		float t = Nv.thoigian;
		Engine.Wait(1);
		Assert.Equal(t, Nv.thoigian);
		Click("bt_play1");
		Engine.Wait(1);
		Assert.True(Nv.thoigian < t - 0.9f);
		Click("pause");
		Click("bt_reply1");
		Engine.Frame();
		// A replay sets the clock back to its full 60 s.
		Assert.True(Nv.thoigian > 59.9f);
		Click("pause");
		Click("bt_mainmenu1");
		Assert.Equal("menu", Scene);
	}

	[Fact]
	public void EscapeInALevelOpensMenu()
	{
		Level(1);
		Engine.Key(KeyCode.Escape);
		Engine.Frame();
		Assert.Equal("menu", Scene);
		// Escape inside a level goes straight to the menu without any Android call.
		Assert.Empty(AndroidJavaObject.calls);
	}

	[Fact]
	public void ALevelPlaysItsMusicAndTheRopeOnAThrow()
	{
		Level(1);
		AudioSource music = GameObject.Find("Main Camera").audio;
		Assert.Equal("playmusic", music.clip.name);
		Assert.True(music.isPlaying);
		GameObject gold = At(350, 300);
		Throw(0);
		AudioSource rope = GameObject.Find("Player").audio;
		Assert.Equal("rope", rope.clip.name);
		Assert.True(rope.isPlaying);
		Pull();
		Assert.True(gold.audio.isPlaying);
		Back();
		Engine.Wait(0.5f);
		// The coin sound has run for more than 0.4 s, so it began soon after the hook came back.
		Assert.True(GameObject.Find("audiomoney").audio.time > 0.4f);
	}
}
