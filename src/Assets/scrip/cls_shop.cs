/*
 * Runs a shop screen that offers five distinct items, each drawn at random from six keys, at
 * random prices, and charges them against the score stored in PlayerPrefs. Start builds the offer,
 * resets the per-item PlayerPrefs flags and finds the purchase sound. OnGUI then draws the item,
 * price and buy controls on every GUI event and updates the message sprite. Purchases write the
 * item key as 1, lower "score" and count "buyMax". Once "btnNext" is nonzero, a counter runs. The
 * sprite shows a cheer that depends on "buyMax", and then the next level loads.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;

public class cls_shop : MonoBehaviour
{
	private GameObject objMusic;
	private AudioSource[] _audios;
	/// <summary>
	/// First AudioSource on the "music" object; Start gives it the clip named "buy", and purchases
	/// play it.
	/// </summary>
	private AudioSource audioBuy;
	private AudioClip clipBuy;
	private Color _color;
	
	public GameObject _go_msg;
	public Sprite cheer0, cheer1,cheer2;
	Sprite cheer;
	
	public Texture2D giatrida;
	public Texture2D giatrikimcuong;
	public Texture2D dongho;
	public Texture2D sucmanh;
	public Texture2D shop_boom;
	public Texture2D mayman;
	
	public GameObject _go_Money; // hiển thị tiền
	public GameObject _go_giatriTien;
	private TextMesh _txt_money;
	
	// button buy on shop
	public Texture2D btn_buy1;
	public Texture2D btn_buy2;
	
	// ramdon
	ArrayList list = new ArrayList();
	public Sprite[] msg;
	
	private string vatpham1;
	private string vatpham2;
	private string vatpham3;
	private string vatpham4;
	private string vatpham5;
	
	public GameObject _go_giaVP1;
	public GameObject _go_giaVP2;
	public GameObject _go_giaVP3;
	public GameObject _go_giaVP4;
	public GameObject _go_giaVP5;
	/// <summary>
	/// Maps each of the six item keys to its icon texture; the keys drawn into vatpham1..5 index
	/// into it when the item buttons are drawn.
	/// </summary>
	private Dictionary<string,Texture2D> dict;
	/// <summary>
	/// True once the matching row has been bought; OnGUI stops drawing that row's buy button so it
	/// cannot be bought twice.
	/// </summary>
	private bool vp1=false;
	private bool vp2=false;
	private bool vp3=false;
	private bool vp4=false;
	private bool vp5=false;
	
	private int giavp1;
	private int giavp2;
	private int giavp3;
	private int giavp4;
	private int giavp5;
	
	private int text;
	private int diem ;
	private int gtKimCuong;
	
	/// <summary>
	/// Selection flags and the matching size bonus: clicking an item's icon sets its flag and grows
	/// its button by 10 units, and defaultVP clears all five first, so only one row is enlarged at
	/// a time.
	/// </summary>
	private bool chonvp1=false;
	private bool chonvp2=false;
	private bool chonvp3=false;
	private bool chonvp4=false;
	private bool chonvp5=false;
	
	private int sizevp1=0;
	private int sizevp2=0;
	private int sizevp3=0;
	private int sizevp4=0;
	private int sizevp5=0;
	
	/// <summary>
	/// Scale factors from an 800x480 reference layout; on a 1600x960 screen both become 2, doubling
	/// texture-sized rects.
	/// </summary>
	private float _w_tyle;
	private float _h_tyle;
	/// <summary>
	/// Counts up by 0.02 per OnGUI call after "btnNext" turns nonzero. OnGUI can run more than once
	/// per frame, so this counts GUI events rather than seconds.
	/// </summary>
	private float time = 0f;
	
	private Texture2D _texture;
	 // Use this for initialization
	void Start () {
		// Reads the stored score, builds the offer, zeroes the PlayerPrefs flags and prepares the
		// buy sound; OnGUI relies on all of these being set.
		_txt_money = _go_giatriTien.GetComponent<TextMesh> ();
		
		_color = new Color(144f/255f, 79f/255f,2f/255f);
		
		// Purchases in this shop add to "buyMax", and textureCheer reads it, so it starts from
		// zero for every shop visit.
		PlayerPrefs.SetInt("buyMax",0);
		
		diem = PlayerPrefs.GetInt ("score");
		
		list = new ArrayList ();
		dict = new Dictionary<string,Texture2D>();
		list.Add("giatrida");
		list.Add("giatrikimcuong");
		list.Add("dongho");
		list.Add("sucmanh");
		list.Add("shop_boom");
		list.Add("mayman");
		
		dict.Add("giatrida",giatrida);
		dict.Add("giatrikimcuong",giatrikimcuong);
		dict.Add("dongho",dongho);
		dict.Add("sucmanh",sucmanh);
		dict.Add("shop_boom",shop_boom);
		dict.Add("mayman",mayman);
		
		// Drops one of the six keys, so the five getGT draws below use up the remaining five and
		// each gets a distinct key.
		int k= Random.Range(0,list.Count);
		list.RemoveAt(k);
		list.Sort();
		vatpham1 = getGT(list);
		vatpham2 = getGT(list);
		vatpham3 = getGT(list);
		vatpham4 = getGT(list);
		vatpham5 = getGT(list);
		
		// Random.Range with ints excludes the upper bound, so this price is 8 to 399.
		giavp1 = Random.Range (8, 400);
		giavp2 = Random.Range (50, 300);
		giavp3 = Random.Range (10, 100);
		giavp4 = Random.Range (8, 600);
		giavp5 = Random.Range (50, 200);
		
		// kim cuong
		gtKimCuong = Random.Range (10, 600);
		
		// Picks the first message index from 0 to 4, so msg[5] only appears after an item click
		// sets text to 5.
		text = Random.Range (0,5);
		
		// Clears the bought flag for all six keys, so only items bought on this visit are marked
		// 1.
		PlayerPrefs.SetInt ("giatrida" ,0);
		PlayerPrefs.SetInt ("giatrikimcuong", 0);
		PlayerPrefs.SetInt ("dongho" , 0);
		PlayerPrefs.SetInt ("sucmanh", 0);
		PlayerPrefs.SetInt ("shop_boom", 0);
		PlayerPrefs.SetInt ("mayman",0);
		
		PlayerPrefs.SetInt ("btnNext",0);
		
		objMusic = GameObject.FindGameObjectWithTag ("music");
		_audios = objMusic.GetComponents<AudioSource>();
		
		audioBuy = objMusic.GetComponent<AudioSource>();
		// Searches every AudioSource on the object for a clip named "buy"; if none matches,
		// clipBuy stays null and is assigned as is.
		foreach (AudioSource audio in _audios) {
			if(audio.clip.name.Equals("buy"))
			{
				clipBuy = audio.clip;
				break;
			}
		}
		audioBuy.enabled = true;
		audioBuy.clip = clipBuy;
		
		time = 0f;
		vp1 = false;
		vp2 = false;
		vp3 = false;
		vp4 = false;
		vp5 = false;
		cheer = cheer0;
	}
	
	void OnGUI()
	{
		Camera.main.aspect = 16/10f;
		
		// Both ratios are recomputed on every call, so a resize takes effect at once.
		_w_tyle = Screen.width/800f;
		_h_tyle = Screen.height/480f;
		
		// While this is 0 the message follows the clicked item; any other value starts the cheer
		// countdown and then the level change.
		int btnNext = PlayerPrefs.GetInt ("btnNext");
		if (btnNext.Equals (0)) {
			
			switch (text){
			case 0:
				// shop boom
				_go_msg.GetComponent<SpriteRenderer>().sprite=msg[0];
				break;
			case 1:
				// giatri da
				_go_msg.GetComponent<SpriteRenderer>().sprite=msg[1];
				break;
			case 2:
				// sucmanh da
				_go_msg.GetComponent<SpriteRenderer>().sprite=msg[2];
				break;
			case 3:
				// dong ho
				_go_msg.GetComponent<SpriteRenderer>().sprite=msg[3];
				break;
			case 4:
				// kim cuong
				_go_msg.GetComponent<SpriteRenderer>().sprite=msg[4];
				break;
			case 5:
				// may man
				_go_msg.GetComponent<SpriteRenderer>().sprite=msg[5];
				break;
			default:
				break;
		  }
		} else {
			// 2.4 / 0.02 gives about 120 GUI calls of cheer display before the next level loads.
			if (time< 2.4f) {
				time += 0.02f;
				_go_msg.GetComponent<SpriteRenderer>().sprite=textureCheer();
			}
			if(time >= 2.4f)
			{
				// The next scene name is "level" plus the stored current level plus one; for
				// example, isCurrentLevel 3 loads "level4".
				int a = PlayerPrefs.GetInt("isCurrentLevel")+1;
				Application.LoadLevel("level"+a);
				ShowAdmodFull();
			}
		}
		
		
		
		
		
		
		// The shop panel covers 34% by 84% of the screen, starting at 54% across and 4% down; the
		// rects inside are relative to this group.
		float w = 0.34f*Screen.width;
		float h = 0.84f*Screen.height;
		
		GUI.BeginGroup(new Rect(0.54f*Screen.width,0.04f*Screen.height,w,h),string.Empty);
			for(int i=0; i<5; i++)
			{
				for(int j=0;j<3;j++)
				{
					switch(j)
					{
					// Column 0 is the item icon button; its row offset is based on the icon height
					// scaled by _h_tyle, so it stays centred as the row moves down by 17% of the
					// panel.
					case 0:
						float _h = giatrikimcuong.height*_h_tyle;
						switch(i)
						{
						case 0:
							if(GUI.Button (new Rect(0.15f*w,0.12f*h-_h/2+i*0.17f*h, (giatrikimcuong.width+sizevp1)*_w_tyle,(giatrikimcuong.height+sizevp1/2)*_h_tyle),string.Empty,styleButton(dict[vatpham1])))
							{
								// Shows the message for this item; getTextMsg maps its key to the
								// msg index used by the switch above.
								text = getTextMsg(vatpham1);
								defaultVP();
								chonvp1 = true;
								sizevp1 = 10;
							}
							break;
						case 1:
							if(GUI.Button (new Rect(0.15f*w,0.12f*h-_h/2+i*0.17f*h, (giatrikimcuong.width+sizevp2)*_w_tyle,(giatrikimcuong.height+sizevp2)*_h_tyle),string.Empty,styleButton(dict[vatpham2])))
							{
								text = getTextMsg(vatpham2);
								defaultVP();
								chonvp2 = true;
								sizevp2 = 10;
							}
							break;
						case 2:
							if(GUI.Button (new Rect(0.15f*w,0.12f*h-_h/2+i*0.17f*h, (giatrikimcuong.width+sizevp3)*_w_tyle,(giatrikimcuong.height+sizevp3)*_h_tyle),string.Empty,styleButton(dict[vatpham3])))
							{
								text = getTextMsg(vatpham3);
								defaultVP();
								chonvp3 = true;
								sizevp3 = 10;
							}
							break;
						case 3:
							if(GUI.Button (new Rect(0.15f*w,0.12f*h-_h/2+i*0.17f*h, (giatrikimcuong.width+sizevp4)*_w_tyle,(giatrikimcuong.height+sizevp4)*_h_tyle),string.Empty,styleButton(dict[vatpham4])))
							{
								text = getTextMsg(vatpham4);
								defaultVP();
								chonvp4 = true;
								sizevp4 = 10;
							}
							break;
						case 4:
							if(GUI.Button (new Rect(0.15f*w,0.12f*h-_h/2+i*0.17f*h, (giatrikimcuong.width+sizevp5)*_w_tyle,(giatrikimcuong.height+sizevp5)*_h_tyle),string.Empty,styleButton(dict[vatpham5])))
							{
								text = getTextMsg(vatpham5);
								defaultVP();
								chonvp5 = true;
								sizevp5 = 10;
							}
							break;
						}
						break;
					// Column 1 rewrites each row's price label on every call.
					case 1:
						switch(i)
						{
						case 0:
							_go_giaVP1.GetComponent<TextMesh>().text = giavp1.ToString()+" $";
							break;
						case 1:
							_go_giaVP2.GetComponent<TextMesh>().text = giavp2.ToString()+" $";
							break;
						case 2:
							_go_giaVP3.GetComponent<TextMesh>().text = giavp3.ToString()+" $";
							break;
						case 3:
							_go_giaVP4.GetComponent<TextMesh>().text = giavp4.ToString()+" $";
							break;
						case 4:
							_go_giaVP5.GetComponent<TextMesh>().text = giavp5.ToString()+" $";
							break;
						}
						break;
					case 2:
						float _w1 = btn_buy1.width*_w_tyle;
						float _h1 = btn_buy1.height*_h_tyle;
						switch(i)
						{
						case 0:
							// The check on vp1 comes first, so a bought row draws no button at
							// all.
							if(!vp1&&GUI.Button (new Rect(0.7f*w,0.08f*h+i*0.165f*h, _w1, _h1), string.Empty, styleBt_buy()))
							{
								// Affordability is checked against the stored score, not diem.
								// With a score of 250 and a price of 300, the result is -50, so
								// nothing happens.
								if(PlayerPrefs.GetInt("score")-giavp1>=0)
								{
									if(!audioBuy.isPlaying)
									{
										audioBuy.PlayOneShot(audioBuy.clip);
									}
									vp1 = true;
									diem -= giavp1;
									// Marks the item key as bought in PlayerPrefs, keyed by the
									// drawn name, such as "dongho".
									PlayerPrefs.SetInt(vatpham1, 1);
									PlayerPrefs.SetInt("score",PlayerPrefs.GetInt("score")-giavp1);
									PlayerPrefs.SetInt("buyMax",PlayerPrefs.GetInt("buyMax")+1);  
									
								}
							}
							break;
						case 1:
							if(!vp2&&GUI.Button (new Rect(0.7f*w,0.08f*h+i*0.165f*h, _w1, _h1), string.Empty, styleBt_buy()))
							{
								if(PlayerPrefs.GetInt("score")-giavp2>=0)
								{
									if(!audioBuy.isPlaying)
									{
										audioBuy.PlayOneShot(audioBuy.clip);
									}
									vp2 = true;
									diem -= giavp2;
									PlayerPrefs.SetInt(vatpham2, 1);
									PlayerPrefs.SetInt("score",PlayerPrefs.GetInt("score")-giavp2);
									PlayerPrefs.SetInt("buyMax",PlayerPrefs.GetInt("buyMax")+1); 
								}
							}
							break;
						case 2:
							if(!vp3&&GUI.Button (new Rect(0.7f*w,0.08f*h+i*0.165f*h, _w1, _h1), string.Empty, styleBt_buy()))
							{
								if(PlayerPrefs.GetInt("score")-giavp3>=0)
								{
									if(!audioBuy.isPlaying)
									{
										audioBuy.PlayOneShot(audioBuy.clip);
									}
									vp3 = true;
									diem -= giavp3;
									PlayerPrefs.SetInt(vatpham3, 1);
									PlayerPrefs.SetInt("score",PlayerPrefs.GetInt("score")-giavp3);
									PlayerPrefs.SetInt("buyMax",PlayerPrefs.GetInt("buyMax")+1); 
								}
							}
							break;
						case 3:
							if(!vp4&&GUI.Button (new Rect(0.7f*w,0.08f*h+i*0.165f*h, _w1, _h1), string.Empty, styleBt_buy()))
							{
								if(PlayerPrefs.GetInt("score")-giavp4>=0)
								{
									if(!audioBuy.isPlaying)
									{
										audioBuy.PlayOneShot(audioBuy.clip);
									}
									vp4 = true;
									diem -= giavp4;
									PlayerPrefs.SetInt(vatpham4, 1);
									PlayerPrefs.SetInt("score",PlayerPrefs.GetInt("score")-giavp4);
									PlayerPrefs.SetInt("buyMax",PlayerPrefs.GetInt("buyMax")+1); 
								}
		
							}
							break;
						case 4:
							if(!vp5&&GUI.Button (new Rect(0.7f*w,0.08f*h+i*0.165f*h,_w1 , _h1), string.Empty, styleBt_buy()))
							{
								if(PlayerPrefs.GetInt("score")-giavp5>=0)
								{
									if(!audioBuy.isPlaying)
									{
										audioBuy.PlayOneShot(audioBuy.clip);
									}
									vp5 = true;
									diem -= giavp5;
									PlayerPrefs.SetInt(vatpham5, 1);
									PlayerPrefs.SetInt("score",PlayerPrefs.GetInt("score")-giavp5);
									PlayerPrefs.SetInt("buyMax",PlayerPrefs.GetInt("buyMax")+1); 
								}
							}
							break;
						}
						break;
					default:
						break;
					}
				}
			}
		GUI.EndGroup();
		
		// Shows the stored score after any purchase made during this call.
		_txt_money.text = PlayerPrefs.GetInt("score").ToString ();
		
	}
	
	private GUIStyle styleButton(Texture2D texture)
	{
		// A borderless style whose only feature is the item texture as its background.
		return new GUIStyle(){ normal = {background = texture}};
	}
	
	private GUIStyle styleBt_buy()
	{
		// Shows btn_buy1 normally and btn_buy2 while the button is held down.
		return new GUIStyle(){ normal = {background = btn_buy1}, active = {background = btn_buy2}};
	}
	
	private GUIStyle styleText()
	{
		// Font size scales with screen height; at a height of 480 it is 34 × 1 × 0.8 = 27.2, which
		// rounds to 27.
		return new GUIStyle(){ normal={textColor = Color.red}, alignment = TextAnchor.MiddleCenter, fontSize = Mathf.RoundToInt(34*_h_tyle*0.8f)};
	}
	
	Sprite textureCheer()
	{
		// A buyMax of 0 or 1 gives cheer0, 2 or 3 gives cheer1, and 4 or more gives cheer2; for
		// example, three purchases select cheer1.
		if(2<=PlayerPrefs.GetInt ("buyMax") && PlayerPrefs.GetInt ("buyMax") <= 3)
		{
			cheer = cheer1;
		}else
			if(PlayerPrefs.GetInt ("buyMax") <= 1)
		{
			cheer = cheer0;
		}else{
			cheer = cheer2;
		}
		
		return cheer;
	}
	
	/// <summary>
	/// Removes and returns a random key from the list, so repeated calls never return the same key
	/// twice; an empty list yields an empty string.
	/// </summary>
	private string getGT(ArrayList list)
	{
		string str = string.Empty;
		if(list.Count>0)
		{
			int k= Random.Range(0,list.Count);
            str = list[k].ToString();
			list.RemoveAt(k);
			list.Sort();
		}
		
		return str;
	}
	
	private int getTextMsg(string name)
	{
		// The indices match the msg sprite order used in OnGUI; an unknown key gives -1, which
		// falls to the default case there and leaves the sprite unchanged.
		int r = -1;
		switch(name)
		{
		case "shop_boom":
				r = 0;
				break;
		case "giatrida":
				r = 1;
				break;
		case "sucmanh":
				r = 2;
				break;
		case "dongho":
				r = 3;
				break;
		case "giatrikimcuong":
				r = 4;
				break;
		case "mayman":
				r = 5;
				break;
		default:
				r = -1;
				break;
		}
		
		return r;
	}
	
	// thiết lập lại giá trị khi nhấn button Buy Vật phẩm
	private void defaultVP()
	{
		// Clears every row's selection and size so that the row clicked next is the only enlarged
		// one.
		chonvp1 = false;
		sizevp1 = 0;
		
		chonvp2 = false;
		sizevp2 = 0;
		
		chonvp3 = false;
		sizevp3=0;
		
		chonvp4 = false;
		sizevp4 = 0;
		
		chonvp5 = false;
		sizevp5 = 0;
	}
	
	public void ShowAdmodFull()
	{
		// Fetches Unity's current Android activity through UnityPlayer's static "currentActivity"
		// field and calls its Java method "showFullAdsNormal"; this path relies on the Android
		// Java bridge.
		AndroidJavaClass admodClass = new AndroidJavaClass("com.unity3d.player.UnityPlayer");
		AndroidJavaObject adsActivity = admodClass.GetStatic<AndroidJavaObject>("currentActivity");
		adsActivity.Call("showFullAdsNormal");
	}
}
