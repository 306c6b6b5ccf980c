/*
 * Draws a level-select screen of three side-by-side pages, each a 5-by-3 grid of GUI buttons,
 * covering levels 1 to 40. Levels up to the saved levelmax plus one show their number and load
 * scene "level" plus that number when clicked. The rest show a locked texture. A horizontal drag
 * starts _move stepping by 20 pixels on each OnGUI call until it snaps to a page offset of 0,
 * -width or -2*width. All sizes scale from an 800 by 480 layout.
 */
using UnityEngine;

public class cls_level : MonoBehaviour {
	public Font _font;
	private Color _color;
	public bool tt;

	public bool _stateMove;
	public Texture2D bt_lock;
	public Texture2D bt_unlock0;
	public Texture2D bt_unlock1;
	private string strLevel;

	private int level;
	private float _startInput;
	private float _stopInput;
	private float _move;

	private float _lengt_move;
	private GameObject _camera;

	private float _w_tyle;
	private float _h_tyle;

	// Use this for initialization
	void Start () {
		PlayerPrefs.SetInt ("_loadLevel", 0);
		_color = new Color (130f / 255f, 58f / 255f, 0f);
		_move = 0;
		if(!PlayerPrefs.HasKey("levelmax")){
			PlayerPrefs.SetInt("levelmax",0);
		}
		// A fresh install has levelmax 0, so only level 1 is unlocked.
		level = PlayerPrefs.GetInt("levelmax") + 1;
		// Past 40 the key is removed, so the next Start unlocks only level 1 again, while this run
		// keeps every level unlocked.
		if(level > 40){
			PlayerPrefs.DeleteKey("levelmax");
		}
		PlayerPrefs.SetInt ("move_level", 0);
	}

	void OnGUI(){
		int width = Screen.width;
		int height = Screen.height;
		// For example, on a 1600 by 960 screen both ratios are 2, which doubles the button sizes
		// and the font.
		_w_tyle = width / 800f;
		_h_tyle = height / 480f;
		float w_button = bt_lock.width * _w_tyle;
		float h_button = bt_lock.height * _h_tyle;
		// Input is polled inside OnGUI, which Unity can call several times per frame, so the
		// 20-pixel steps below follow the number of GUI calls rather than elapsed time.
		if (Input.GetMouseButtonDown (0)) {
			_startInput = 0;
			_stopInput = 0;
			_lengt_move = 0f;
			_startInput = Input.mousePosition.x;
			PlayerPrefs.SetInt("move_level",1);
		}
		if (Input.GetMouseButtonUp (0)) {
			_stopInput = 0;
			_stopInput = Input.mousePosition.x;
			_lengt_move = Mathf.Abs(_startInput - _stopInput);
			_stateMove = true;
		}
		// Only a drag at least one scaled button width long scrolls; _stateMove stays true, and
		// _move keeps stepping until a snap clears it.
		if(PlayerPrefs.GetInt("move_level") == 1 && _lengt_move >= bt_lock.width * _w_tyle){
			// Leftward drag: with width 800, _move runs 0, -20, … -780 and snaps to -800; from
			// -800 it snaps at -1580 to -1600; from -1600 it runs on to -2380 and wraps to 0.
			if(_startInput > _stopInput && _stateMove == true){
					_move -= 20;
					if(_move <= 0 && _move > -width && _move < -width + 21){
						_move = -width;
						_stateMove = false;
					}
					if(_move < -width && _move > -2 * width){
						if(_move < -2 * width + 21){
							_move = -2 * width;
							_stateMove = false;
						}
					}else
						if(_move < -3 * width + 21){
							_move = 0;
							_stateMove = false;
						}

			}
			// Rightward drag: from -800 it reaches -20 and snaps to 0; from -1600 it reaches -820
			// and snaps to -800; from 0 it runs up to 780 and jumps to -1600.
			if(_startInput < _stopInput && _stateMove == true){
					_move += 20;
					if(_move < -width && _move >= -2 * width && _move > -width - 21){
						_move = -width;
						_stateMove = false;
					}
					if(_move < 0 && _move >= -width && _stateMove == true){
						if(_move > -21){
							_move = 0;
							_stateMove = false;
						}
					}else if(_move > width - 21){
						_move = -2 * width;
						_stateMove = false;
					}
			}
		}
		// The outer group clips to the middle 90% of the screen; each inner group offsets by -5%
		// to cancel that origin, so button rects use full-screen coordinates shifted by _move plus
		// the page offset.
		GUI.BeginGroup (new Rect (width * 0.05f,height * 0.05f, width * 0.9f, height * 0.9f), string.Empty);
		GUI.BeginGroup (new Rect (-width * 0.05f + _move, -height * 0.05f, width, height), string.Empty);
		for (int i = 0; i < 5; i++) {
			for (int j = 0; j < 3; j++) {
				// Column i and row j give i + 5j + 1, numbering rows left to right: i=2, j=1 gives
				// 8. Column centres sit 0.165 of the width apart and rows 0.26 of the height
				// apart.
				int level_run = ((i + 5 * j) + 1);
				if (level_run <= level) {
					tt = true;
					strLevel = level_run.ToString ();
				} else {
					tt = false;
					strLevel = string.Empty;
				}
				if (GUI.Button (new Rect (width / 2 - (2 - i) * 0.165f * width - w_button / 2,height / 2 - (1 - j) * 0.26f * height - h_button / 2, bt_lock.width * _w_tyle, bt_lock.height * _h_tyle), strLevel, styleButton (tt)) && level_run <= level) {
					Application.LoadLevel ("level" + level_run.ToString ());
				}
			}
		}
		GUI.EndGroup();
		GUI.BeginGroup (new Rect (-width * 0.05f + _move + width, -height * 0.05f, width, height), string.Empty);
		for (int i = 0; i < 5; i++) {
			for (int j = 0; j < 3; j++) {
				int level_run = 15 + ((i + 5 * j) + 1);
				if (level_run <= level) {
					tt = true;
					strLevel = level_run.ToString ();
				} else {
					tt = false;
					strLevel = string.Empty;
				}
				if(GUI.Button (new Rect (width / 2 - (2 - i) * 0.165f * width - w_button / 2, height / 2 - (1 - j) * 0.26f * height - h_button / 2, bt_lock.width * _w_tyle, bt_lock.height * _h_tyle), strLevel, styleButton(tt)) && level_run <= level){
					Application.LoadLevel("level" + level_run.ToString());
				}
			}
		}
		GUI.EndGroup();
		GUI.BeginGroup (new Rect (-width * 0.05f + _move + width * 2, -height * 0.05f, width, height), string.Empty);
		for (int i = 0; i < 5; i++) {
			for (int j = 0; j < 3; j++) {
				int level_run = 30 + ((i + 5 * j) + 1);
				if (level_run <= level) {
					tt = true;
					strLevel = level_run.ToString ();
				} else {
					tt = false;
					strLevel = string.Empty;
				}
				// Numbers 41 to 45 get no button, so the third page's last row is empty.
				if(level_run <= 40){
					if(GUI.Button (new Rect (width / 2 - (2 - i) * 0.165f * width - w_button / 2, height / 2 - (1 - j) * 0.26f * height - h_button / 2, bt_lock.width * _w_tyle, bt_lock.height * _h_tyle), strLevel, styleButton (tt)) && level_run <= level) {
						Application.LoadLevel ("level" + level_run.ToString ());
					}
				}
			}
		}
		GUI.EndGroup ();
		GUI.EndGroup ();
	}
	/// <summary>
	/// Builds a new style on each call; the font is 50 px at a height of 480. Unlocked buttons get
	/// a normal and a pressed background, while locked ones get only bt_lock.
	/// </summary>
	GUIStyle styleButton(bool tt){
		GUIStyle bt = new GUIStyle ();
		bt.fontSize = Mathf.RoundToInt (50 * _h_tyle);
		bt.font = _font;
		bt.fontStyle = FontStyle.Bold;
		bt.normal.textColor = _color;
		bt.active.textColor = Color.gray;
		bt.alignment = TextAnchor.MiddleCenter;
		if (tt) {
			bt.normal.background = bt_unlock0;
			bt.active.background = bt_unlock1;
		} else {
			bt.normal.background = bt_lock;
		}
		return bt;
	}
}
