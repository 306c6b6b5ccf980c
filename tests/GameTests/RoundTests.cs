/*
 * Plays rounds from the menu and checks what follows the end of a round: the win and shop path,
 * the lose dialog, the finish after level 40, shop purchases, carrying bought items into the next
 * level, and the new-best-score prompt. Best seeds a score list with one entry. Play unlocks the
 * chosen level as the newest one, pages to it and opens it. End sets the round's money and runs
 * out the miner's clock. Shop chains these to land in the shop after a level-1 win.
 */
using System.Linq;
using UnityEngine;
using Xunit;

public class RoundTests : Game
{
	static cls_nhanVat Miner => GameObject.Find("Player").GetComponent<cls_nhanVat>();

	static void Best(string name, int score)
	{
		PlayerPrefs.SetInt("soluong", 1);
		PlayerPrefs.SetString("nguoichoi0", name);
		PlayerPrefs.SetInt(name, score);
	}

	static void Play(int level)
	{
		// Because levelmax unlocks one level past itself, the target level becomes the newest open
		// level.
		PlayerPrefs.SetInt("levelmax", level - 1);
		if (Scene == "loading")
			Engine.Wait(4);
		Click("btn_play");
		// The list shows 15 levels per page. Level 40 needs (40 - 1) / 15 = 2 swipes, and level 15
		// needs none.
		for (int i = 0; i < (level - 1) / 15; i++)
		{
			Engine.Drag(600, 240, 200, 240);
			Engine.Wait(1);
		}
		Click(level.ToString());
		Engine.Frame();
	}

	static void End(int money)
	{
		PlayerPrefs.SetInt("score", money);
		// A thoigian of 0 ends the round on the next frame.
		Miner.thoigian = 0;
		Engine.Frame();
	}

	static void Shop(int money)
	{
		Play(1);
		End(money);
		// The 6.1 covers the 1 and 5.1 waits from the win test, from the round's end to the shop.
		Engine.Wait(6.1f);
	}

	[Fact]
	public void TargetMetShowsWinThenShopAndRaisesLevelmax()
	{
		Play(1);
		End(700);
		Engine.Wait(1);
		Assert.Contains("dlg_win2", Drawn("Box"));
		Engine.Wait(5.1f);
		Assert.Equal("shop", Scene);
		Assert.Equal(1, PlayerPrefs.GetInt("levelmax"));
	}

	[Fact]
	public void TargetMissedShowsLoseYesReplaysFromPreviousBestNoOpensMenu()
	{
		// A best of 5000 keeps 900 from opening the new-score prompt. "score1" is the money that
		// YES restores.
		Best("A", 5000);
		PlayerPrefs.SetInt("score1", 300);
		Play(2);
		End(900);
		Engine.Wait(4);
		Assert.Contains("dlg_lose", Drawn("Group"));
		// The jingle's time moving forward shows the lose audio is playing.
		AudioSource jingle = Miner.audio;
		float t = jingle.time;
		Engine.Frame();
		Assert.True(jingle.time > t);
		Click("YES");
		Engine.Frame();
		Assert.Equal(("level2", 300), (Scene, PlayerPrefs.GetInt("score")));
		End(900);
		Engine.Wait(4);
		Click("NO");
		Assert.Equal("menu", Scene);
	}

	[Fact]
	public void Level40MetShowsFinishThenMenu()
	{
		// A best of 999999 keeps 150000 from opening the new-score prompt.
		Best("A", 999999);
		Play(40);
		End(150000);
		Engine.Wait(4);
		Assert.Contains("dlg_finish", Drawn("Box"));
		Assert.Equal("music_win", GameObject.Find("Main Camera").audio.clip.name);
		Engine.Wait(26.1f);
		Assert.Equal("menu", Scene);
	}

	[Fact]
	public void ShopOffersFiveItemsAndSellsOnlyForEnoughMoney()
	{
		Shop(700);
		// Every button except the buy button is an item. Five of the six known items are offered.
		string[] items = Drawn("Button").Where(t => t != "btn_buy1").ToArray();
		Assert.Equal(5, items.Intersect(new[] { "giatrida", "giatrikimcuong", "dongho", "sucmanh", "shop_boom", "mayman" }).Count());
		Assert.All(Enumerable.Range(1, 5), i => Assert.Matches(@"^\d+ \$$", Text("gia" + i)));
		int price = int.Parse(Text("gia1").Split(' ')[0]);
		// One short of the price must leave both the money and the item's pref unchanged.
		PlayerPrefs.SetInt("score", price - 1);
		Click("btn_buy1");
		Assert.Equal((price - 1, 0), (PlayerPrefs.GetInt("score"), PlayerPrefs.GetInt(items[0])));
		PlayerPrefs.SetInt("score", price);
		Click("btn_buy1");
		// Paying the exact price leaves the money at "0" and sets the item's pref to 1.
		Assert.Equal(("0", 1), (Text("money"), PlayerPrefs.GetInt(items[0])));
		AudioSource buy = GameObject.Find("music").audio;
		Assert.Equal(("buy", true, false), (buy.clip.name, buy.isPlaying, buy.mute));
	}

	[Fact]
	public void NextCheersOpensNextLevelWithBoughtItemsAndShowsAd()
	{
		Shop(99999);
		string[] items = Drawn("Button").Where(t => t != "btn_buy1").ToArray();
		for (int i = 0; i < 5; i++)
		{
			Click("btn_buy1");
			Engine.Frame();
		}
		Click("btn_next");
		Assert.Equal("cheer2", GameObject.Find("msg").GetComponent<SpriteRenderer>().sprite.name);
		Engine.Wait(2.4f);
		Assert.Equal("level2", Scene);
		Assert.Contains("showFullAdsNormal", AndroidJavaObject.calls);
		Engine.Frame();
		// Each bought item must show its effect in level 2: more time, a strength of 1.6, one
		// bomb, or its pref set to 1.
		Assert.Equal(items.Contains("dongho"), Miner.thoigian > 60);
		Assert.Equal(items.Contains("sucmanh") ? 1.6f : 1f, Miner.sucmanh);
		Assert.Equal(items.Contains("shop_boom") ? "1" : "0", Text("countBoom"));
		foreach (string pref in new[] { "giatrida", "giatrikimcuong", "mayman" })
			Assert.Equal(items.Contains(pref) ? 1 : 0, PlayerPrefs.GetInt(pref));
	}

	[Fact]
	public void RunAboveBestAsksNameSavesItAndCancelOpensMenu()
	{
		Best("Bob", 100);
		Play(1);
		End(300);
		Assert.Contains("New Score", Drawn("Label"));
		// OK with no name typed keeps the prompt open in level1.
		Click("OK");
		Assert.Equal("level1", Scene);
		Engine.Type("Ann");
		Click("OK");
		Engine.Frame();
		Assert.Equal(new[] { "1. Ann   300", "2. Bob   100" }, Drawn("Label"));
		Click("btn_back");
		Play(1);
		End(400);
		// CANCEL goes to the menu without saving, so the count stays at 2.
		Click("CANCEL");
		Assert.Equal(("menu", 2), (Scene, PlayerPrefs.GetInt("soluong")));
	}
}
