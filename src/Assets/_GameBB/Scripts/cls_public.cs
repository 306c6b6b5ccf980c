/*
 * Handles music, the pause menu, quitting and the loading screen. Scenes longer than five
 * characters whose names start with "level" count as gameplay. In those scenes the script finds
 * the Player's cls_nhanVat each frame and switches to win or lose music once its timer hits zero.
 * Pause, quit, finish, sound and music settings are shared with the other scripts through
 * PlayerPrefs. Escape on the menu scene alternates between showing and cancelling an Android exit
 * dialog through the current activity.
 */
using UnityEngine;

public class cls_public : MonoBehaviour {
	
	public int fontsize;
	
	//audio
	public GameObject music;
	private AudioSource[] musicsource;
	private AudioClip bgmusic;
	private AudioClip playmusic;
	
	public AudioClip music_lose;
	public AudioClip music_win;
	
	/// <summary>
	/// Seconds spent on the loading scene.
	/// </summary>
	private float countDown;

	public Texture2D bt_quit;
	public Texture2D bt_resume;
	
	public Texture2D bg_quit;
	
	public Texture2D bt_play1;
	public Texture2D bt_play2;	
	public Texture2D bt_reply1;
	public Texture2D bt_reply2;	
	public Texture2D bt_mainmenu1;
	public Texture2D bt_mainmenu2;
	
	/// <summary>
	/// Button size in pixels, taken from bt_mainmenu1 and scaled by _w_tyle and _h_tyle.
	/// </summary>
	float w = 0;
	float h = 0;
	
	private cls_nhanVat _script_nhanvat;
	private GameObject nhanvat;
	
	private bool _playGame;
	
	private bool _stateFinish;
	/// <summary>
	/// Screen size relative to an 800×480 layout, e.g. 1600×960 gives 2 and 2.
	/// </summary>
	private float _w_tyle;
	private float _h_tyle;
	/// <summary>
	/// Toggles between 0 and 1, so Escape presses on the menu alternate between the exit and cancel
	/// calls.
	/// </summary>
	private int check;
	
	void Start ()
	{
		_stateFinish = false;
		Time.timeScale = 1;
		PlayerPrefs.SetInt ("isQuit", 0);
		PlayerPrefs.SetInt ("isPause", 0);
		
		musicsource = music.GetComponents<AudioSource> ();
		
		// The music object's sources provide the "bgmusic" and "playmusic" clips by name. Each is
		// muted when music is 1 and unmuted otherwise.
		foreach (AudioSource a in musicsource) {
			
			switch (a.clip.name) {
			case "bgmusic":
				bgmusic = a.clip;
				if (PlayerPrefs.GetInt("music").Equals(1)) {
					a.mute = true;
				} else {
					a.mute = false;
				}
				break;
			case "playmusic":
				playmusic = a.clip;
				if (PlayerPrefs.GetInt("music").Equals(1)) {
					a.mute = true;
				} else {
					a.mute = false;
				}
				break;
			}
		}		
		
		// Gameplay scenes restart the play music at 1 second. Other scenes resume from the saved
		// audioTime, so menu music continues across scene loads.
		if (Application.loadedLevelName.Length > 5) {
			if (Application.loadedLevelName.Substring(0,5).Equals("level"))
			{					
				audio.clip = playmusic;
				PlayerPrefs.SetFloat("audioTime",1f);
			} else {				
				audio.clip = bgmusic;		
			}
		} else {
			audio.clip = bgmusic;		
		}
		audio.time = PlayerPrefs.GetFloat("audioTime");
		audio.loop = true;
		if (PlayerPrefs.GetInt("music").Equals(1)) {
			audio.Play();	
		}
		countDown = 0;	
		w = bt_mainmenu1.width;
		h = bt_mainmenu1.height;
	}
	
	void Update ()
	{
		
		// Forces a 5:3 camera aspect every frame.
		Camera.main.aspect = 1.6666666f;
		_w_tyle = Screen.width / 800f;
		_h_tyle = Screen.height / 480f;
		
		if (Input.GetKeyDown (KeyCode.Escape))
		{
			PlayerPrefs.SetInt("isQuit",1);
		}
		
		// Saved every frame so the next scene's Start can resume at the same position.
		PlayerPrefs.SetFloat("audioTime",audio.time);
		
		if (Application.loadedLevelName.Length > 5) {
			if (Application.loadedLevelName.Substring (0, 5).Equals ("level")) {
				_playGame = true;
				nhanvat = GameObject.FindGameObjectWithTag ("Player");				
				_script_nhanvat = nhanvat.GetComponent<cls_nhanVat> ();
			} else {
				_playGame = false;
			}
		} else {
			_playGame = false;
		}
				
		if (_playGame) {
			// _stateFinish makes the win or lose clip start only once instead of being restarted
			// every frame. isFinish 0 means lose; 1 or 2 means win.
			if (_script_nhanvat.thoigian <= 0) {
				switch (PlayerPrefs.GetInt ("isFinish")) {
				case 0: //thua
					if (!_stateFinish) {
						audio.clip = music_lose;
						audio.loop = false;
						audio.Play ();
						_stateFinish = true;						
					}
					break;
				case 1: //thang
				case 2: //thang
					if (!_stateFinish) {
						audio.clip = music_win;
						audio.loop = false;
						audio.Play ();
						_stateFinish = true;						
					}
					break;
				}
			} else {
				audio.clip = playmusic;
			}
		} else {
			audio.clip = bgmusic;			
		}
		
		// Sound 0 pauses all audio. Otherwise the music flag decides whether this source is muted.
		if (PlayerPrefs.GetInt("sound") == 0) {	
			AudioListener.pause = true;
		} else {
			AudioListener.pause = false;
			if (PlayerPrefs.GetInt ("music").Equals (1)) {
				audio.mute = false;
			} else {
				audio.mute = true;
			}
		}
				
		// The loading scene stays muted and moves to the menu after 4 seconds.
		switch (Application.loadedLevelName) {
		case "loading"://loading
			audio.mute = true;
			PlayerPrefs.SetFloat("audioTime",0f);
			countDown += Time.deltaTime;
			if (countDown > 4) {					
				Application.LoadLevel ("menu");
				countDown = 0;			
			}
			break;	
		}		
	}
	void OnGUI ()
	{
		if (!PlayerPrefs.HasKey("isPause"))
		{
			PlayerPrefs.SetInt("isPause",0);
		}
		if (PlayerPrefs.GetInt("isPause").Equals(0)) {
			AudioListener.volume = 1f;
		}
		
		// The pause overlay mutes everything and draws a full-screen box with three buttons 150
		// layout units apart: menu, resume and replay. The group origin is (100 + w/2, 140 + h/2)
		// in 800×480 units, so w = 100 on a 1600-wide screen gives x = 300.
		if (PlayerPrefs.GetInt("isPause").Equals(1)) {
			AudioListener.volume = 0f;
			GUI.depth = 0;
			GUI.Box (new Rect (-10, -10, Screen.width + 10, Screen.height + 10), string.Empty);

			GUI.BeginGroup (new Rect ((100 + w/2) * _w_tyle, (140 + h/2) * _h_tyle, 600 * _w_tyle, 200 * _h_tyle));
			if (GUI.Button (new Rect (0, 0, w * _w_tyle, h * _h_tyle), string.Empty, style_bt(bt_mainmenu1,bt_mainmenu2))) {
				PlayerPrefs.SetInt ("isPause", 0);			
				Application.LoadLevel ("menu");
			}
			
			if (GUI.Button (new Rect (150 * _w_tyle, 0, w * _w_tyle, h * _h_tyle), string.Empty,style_bt(bt_play1,bt_play2))) {			
				PlayerPrefs.SetInt ("isPause", 0);
			}
			
			if (GUI.Button (new Rect (300 * _w_tyle, 0, w * _w_tyle, h * _h_tyle), string.Empty,style_bt(bt_reply1,bt_reply2))) {			
				PlayerPrefs.SetInt ("isPause", 0);
				Application.LoadLevel (Application.loadedLevel);
			}
			
			GUI.EndGroup ();
		}
		
		if (!PlayerPrefs.HasKey("isQuit"))
		{
			PlayerPrefs.SetInt("isQuit",0);
		}
		
		// Outside the menu, quitting returns to the menu. On the menu the flag is reset and the
		// exit dialog is shown or cancelled alternately.
		if (PlayerPrefs.GetInt("isQuit").Equals (1)) {
			if (!Application.loadedLevelName.Equals ("menu")) {
				AudioListener.volume =1;
				Application.LoadLevel ("menu");
			} else {
				PlayerPrefs.SetInt("isQuit",0);
				AudioListener.volume = 0f;
				if (check == 0) {
					ExitGame ();
					check = 1;
				} else {
					CancelDialog ();
					check = 0;
				}
			}
		}
		
		// PlayerPrefs are written to disk on every OnGUI call.
		PlayerPrefs.Save();
	}
	
	/// <summary>
	/// Button style using one texture normally and the other while pressed.
	/// </summary>
	GUIStyle style_bt (Texture2D button1,Texture2D button2)
	{
		return new GUIStyle () {
			normal = {
				background = button1,
			},
			active = {
				background = button2,
			}
		};
	}
	
	GUIStyle styleLabel() {
		return new GUIStyle (){
			alignment = TextAnchor.MiddleCenter,
			fontStyle = FontStyle.Bold,
			fontSize = fontsize,
			normal = {
				textColor = Color.red
		}
		};
	}			
	
	/// <summary>
	/// Calls showDialogGame on the current Android activity through UnityPlayer.
	/// </summary>
	public void ExitGame ()
	{					
		AndroidJavaClass jc = new AndroidJavaClass ("com.unity3d.player.UnityPlayer");		   
		AndroidJavaObject obj = jc.GetStatic<AndroidJavaObject> ("currentActivity");
		obj.Call ("showDialogGame");
	}
	
	public void CancelDialog ()
	{		
		AndroidJavaClass jc = new AndroidJavaClass ("com.unity3d.player.UnityPlayer");
		AndroidJavaObject obj = jc.GetStatic<AndroidJavaObject> ("currentActivity");
		obj.Call ("cancelDialog");
	}
	
	/// <summary>
	/// Calls showFullAds on the current Android activity.
	/// </summary>
	public void ShowAdmodFull ()
	{		
		AndroidJavaClass jc = new AndroidJavaClass ("com.unity3d.player.UnityPlayer");
		AndroidJavaObject obj = jc.GetStatic<AndroidJavaObject> ("currentActivity");
		obj.Call ("showFullAds");
	}		
}
