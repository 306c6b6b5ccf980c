// Stand-in for the game's Unity scene and prefab files: each scene holds the objects the scripts look up, with their
// inspector values, and blank placeholders for the art and sound.
using System.Linq;
using UnityEngine;

public static class Scenes
{
	// Radius of each item's collider; the prefabs are named and tagged by kind.
	static readonly (string kind, float radius)[] items =
	{
		("vangsieulon", 0.45f), ("vanglon", 0.35f), ("vangvua", 0.25f), ("vangnho", 0.15f), ("clock", 0.2f),
		("kimcuong1", 0.12f), ("kimcuong2", 0.12f), ("kimcuong3", 0.12f), ("mouse1", 0.2f), ("mouse2", 0.2f),
		("dalon", 0.35f), ("danho", 0.22f), ("xuonglon", 0.25f), ("xuongnho", 0.15f), ("tuimayman", 0.22f), ("tnt", 0.3f),
	};

	// Registers a builder for each scene, in the build order.
	public static void Register()
	{
		Engine.scenes.Clear();
		Engine.scenes.Add(("loading", () => Obj("loading", 0, 0).AddComponent<cls_loading>()));
		Engine.scenes.Add(("menu", Menu));
		Engine.scenes.Add(("level", LevelSelect));
		Engine.scenes.Add(("help", Help));
		Engine.scenes.Add(("setting", Setting));
		Engine.scenes.Add(("score", Score));
		Engine.scenes.Add(("shop", Shop));
		for (int i = 1; i <= 40; i++)
			Engine.scenes.Add(("level" + i, Level));
	}

	static GameObject Obj(string name, float x, float y, string tag = "Untagged")
	{
		GameObject g = new GameObject(name) { tag = tag };
		g.transform.position = new Vector3(x, y, 0);
		return g;
	}

	static GameObject Sprite(string name, float x, float y, float width, float height, string tag = "Untagged")
	{
		GameObject g = Obj(name, x, y, tag);
		g.AddComponent<SpriteRenderer>().sprite = new Sprite(name, width, height);
		return g;
	}

	// A sprite that takes clicks.
	static GameObject Touchable(string name, float x, float y, float width, float height)
	{
		GameObject g = Sprite(name, x, y, width, height);
		g.AddComponent<BoxCollider2D>().size = new Vector2(width / 100, height / 100);
		return g;
	}

	static GameObject Button(string name, float x, float y, string scene)
	{
		GameObject g = Touchable(name, x, y, 160, 60);
		g.AddComponent<cls_button>().strScene = scene;
		return g;
	}

	static GameObject Text(string name, float x, float y)
	{
		GameObject g = Obj(name, x, y);
		g.AddComponent<TextMesh>();
		return g;
	}

	// Sets each named field of a script to a blank texture of that name.
	static void Textures(MonoBehaviour script, int width, int height, params string[] fields)
	{
		foreach (string field in fields)
			script.GetType().GetField(field).SetValue(script, new Texture2D(field, width, height));
	}

	/// <summary>
	/// Every clip lasts exactly one second, 50 frames, whatever it stands for, while a Unity clip's
	/// length comes from its audio data.
	/// </summary>
	static AudioClip Clip(string name) => new AudioClip(name, 1);

	// Every scene: the camera with cls_public, built first, and the music, whose first source is the shop's buy sound.
	static void Camera()
	{
		GameObject camera = Obj("Main Camera", 0, 0, "MainCamera");
		camera.AddComponent<Camera>();
		camera.AddComponent<AudioSource>();
		GameObject music = Obj("music", 0, 0, "music");
		foreach (string clip in new[] { "buy", "bgmusic", "playmusic" })
			music.AddComponent<AudioSource>().clip = Clip(clip);
		cls_public p = camera.AddComponent<cls_public>();
		p.music = music;
		Textures(p, 100, 100, "bt_play1", "bt_play2", "bt_reply1", "bt_reply2", "bt_mainmenu1", "bt_mainmenu2");
		p.music_win = Clip("music_win");
		p.music_lose = Clip("music_lose");
	}

	static void Menu()
	{
		Camera();
		Button("btn_play", 0, 0.6f, "level");
		Button("btn_help", 0, -0.2f, "help");
		Button("btn_setting", 0, -1, "setting");
		Button("btn_score", 0, -1.8f, "score");
	}

	static void LevelSelect()
	{
		Camera();
		cls_level level = Obj("level", 0, 0).AddComponent<cls_level>();
		Textures(level, 90, 70, "bt_lock", "bt_unlock0", "bt_unlock1");
		Button("btn_back", -3.4f, 2, "menu");
	}

	static void Help()
	{
		Camera();
		Sprite("help", 0, -6.9f, 800, 1800).AddComponent<cls_help>();
		Button("btn_back", -3.4f, 2, "menu");
	}

	static void Setting()
	{
		Camera();
		foreach ((string name, float x, float y) in new[] { ("bt_music", -1.5f, 0.5f), ("bt_sound", 1.5f, 0.5f), ("bt_quit", 0f, -1.2f) })
		{
			cls_setting s = Touchable(name, x, y, 120, 120).AddComponent<cls_setting>();
			s._bt_music = new Sprite("bt_music", 120, 120);
			s._bt_music_off = new Sprite("bt_music_off", 120, 120);
			s._bt_sound = new Sprite("bt_sound", 120, 120);
			s._bt_sound_off = new Sprite("bt_sound_off", 120, 120);
		}
	}

	static void Score()
	{
		Camera();
		Obj("score", 0, 0).AddComponent<cls_score>();
		Button("btn_back", -3.4f, 2, "menu");
	}

	static void Shop()
	{
		Camera();
		cls_shop shop = Obj("shop", 0, 0).AddComponent<cls_shop>();
		Textures(shop, 80, 50, "giatrida", "giatrikimcuong", "dongho", "sucmanh", "shop_boom", "mayman");
		Textures(shop, 80, 40, "btn_buy1", "btn_buy2");
		shop._go_msg = Sprite("msg", -2, 0.5f, 300, 200);
		shop.msg = Enumerable.Range(0, 6).Select(i => new Sprite("msg" + i, 300, 200)).ToArray();
		shop.cheer0 = new Sprite("cheer0", 300, 200);
		shop.cheer1 = new Sprite("cheer1", 300, 200);
		shop.cheer2 = new Sprite("cheer2", 300, 200);
		shop._go_giatriTien = Text("money", -2, 1.9f);
		shop._go_giaVP1 = Text("gia1", 0.6f, 1.75f);
		shop._go_giaVP2 = Text("gia2", 0.6f, 1.08f);
		shop._go_giaVP3 = Text("gia3", 0.6f, 0.42f);
		shop._go_giaVP4 = Text("gia4", 0.6f, -0.25f);
		shop._go_giaVP5 = Text("gia5", 0.6f, -0.91f);
		Button("btn_next", -2, -1.8f, "");
	}

	// level1 … level40: the miner, his hook and rope, the top bar and the map with its prefabs.
	static void Level()
	{
		Camera();
		GameObject hook = Sprite("singlehook_0", 0, 1.1f, 20, 20, "singlehook_0");
		hook.AddComponent<Rigidbody2D>().isKinematic = true;
		hook.AddComponent<CircleCollider2D>().radius = 0.1f;
		hook.AddComponent<Animator>();
		hook.AddComponent<cls_singlehook>();
		Sprite("line", 0, 1.25f, 4, 100, "line");
		GameObject nemboom = Sprite("nemboom_no", 0, 0, 60, 60);
		nemboom.AddComponent<Animator>();
		GameObject sucmanh = Sprite("effect_sucmanh", 0, 1.7f, 80, 80);
		sucmanh.AddComponent<Animator>();
		GameObject player = Sprite("Player", 0, 1.7f, 60, 60, "Player");
		player.AddComponent<Animator>();
		player.AddComponent<AudioSource>();
		cls_nhanVat nhanVat = player.AddComponent<cls_nhanVat>();
		nhanVat.Oxy = new Vector3(0, 1.4f, 0);
		nhanVat.min_daymoc = 0.3f;
		nhanVat.max_daymoc = 5;
		nhanVat.speed = 0.05f;
		nhanVat.max_goc = 75;
		nhanVat._value_goc = 1.5f;
		nhanVat.chieurong = 1;
		nhanVat.nemboom_no = nemboom;
		nhanVat.effect_sucmanh = sucmanh;
		nhanVat._audio_clips = new[] { Clip("rope"), Clip("boom"), Clip("drag") };
		cls_hienThi hienThi = player.AddComponent<cls_hienThi>();
		Textures(hienThi, 300, 200, "dlg_finish", "dlg_win1", "dlg_lose", "dlg_win2", "dlg_win3", "bg_score", "btn_ok");
		Textures(hienThi, 100, 50, "btnYes", "btnNo");
		Textures(hienThi, 200, 40, "txt_score");
		Textures(hienThi, 40, 40, "textureBoom");
		hienThi.music_win = Clip("music_win");
		hienThi.music_lose = Clip("music_lose");
		hienThi.music_money = Clip("music_money");
		Text("txt_level", -3.4f, 2.1f);
		Text("txt_finish", -2.4f, 2.1f);
		Text("txt_money", -1.2f, 2.1f);
		Text("time", 1.8f, 2.1f);
		GameObject countBoom = Text("countBoom", 2.9f, 1.6f);
		Touchable("pause", 3.6f, 2, 60, 60).AddComponent<cls_buttonPlayer>();
		GameObject boom = Touchable("boom", 2.9f, 2, 60, 60);
		cls_boom b = boom.AddComponent<cls_boom>();
		b._go_countBoom = countBoom;
		b._go_boom = boom;
		b._go_player = player;
		GameObject money = Obj("audiomoney", 0, 0, "audiomoney");
		AudioSource coin = money.AddComponent<AudioSource>();
		coin.clip = Clip("coin");
		money.AddComponent<cls_audioMoney>().AudioCoin = coin;
		Obj("map", 0, 0).AddComponent<cls_loadMap>().obj = items.Select(i => Item(i.kind, i.radius)).ToArray();
	}

	static GameObject Item(string kind, float radius)
	{
		GameObject g = Engine.Prefab(new GameObject(kind) { tag = kind });
		g.AddComponent<SpriteRenderer>().sprite = new Sprite(kind, radius * 200, radius * 200);
		g.AddComponent<Rigidbody2D>().isKinematic = true;
		g.AddComponent<AudioSource>().clip = Clip("vacham");
		if (kind == "tnt")
		{
			g.AddComponent<BoxCollider2D>().size = new Vector2(0.4f, 0.4f);
			g.AddComponent<CircleCollider2D>().radius = 1;
			g.GetComponent<CircleCollider2D>().enabled = false;
			g.AddComponent<Animator>();
			g.AddComponent<cls_tnt>();
			return g;
		}
		g.AddComponent<CircleCollider2D>().radius = radius;
		g.AddComponent<cls_gameObject>();
		if (kind.StartsWith("mouse"))
		{
			g.AddComponent<Animator>();
			g.AddComponent<cls_mouse>();
		}
		if (kind == "tuimayman")
			g.AddComponent<cls_tuiMayMan>();
		return g;
	}
}
