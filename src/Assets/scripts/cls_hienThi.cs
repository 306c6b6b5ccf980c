/*
 * Drives the in-level HUD and the end-of-level dialogs. Update copies the level number, target,
 * score and remaining time into TextMesh labels. OnGUI animates floating "+N" labels for score,
 * time and boom gains, then draws the dialog that matches isFinish in PlayerPrefs (0 lose, 1 next
 * level, 2 win), plus the save-score dialog. Most state is shared with other scripts through
 * PlayerPrefs keys such as score, diemCong, congThoiGian, boom and saveScore. Dialog sizes scale
 * the dlg_win1 size by countdown, which grows by 0.02 per OnGUI call, so countdown counts GUI
 * calls rather than seconds.
 */
using UnityEngine;
using System;

public class cls_hienThi : MonoBehaviour {
	// element GameObject
	private GameObject _go_txt_finish,_go_txt_level,_go_txt_money,_go_txt_time;
	//Musics
	public GameObject music;
	public  AudioClip music_win,music_lose,music_money;
	private AudioSource _audiosource,_audioMoney;
	/// <summary>
	/// These accumulate seconds so the coin and finish sounds stop once their clip length has
	/// passed.
	/// </summary>
	private float _play_audiomoney,_play_audiofinish;
	//element Object
	public Texture2D dlg_finish,dlg_win1,dlg_lose,dlg_win2,dlg_win3,dlg_win,textureBoom;
	public Texture2D bg_score,txt_score,btn_ok,btnYes,btnNo;
	private GameObject _go_pause;
	//element TextMesh
	private TextMesh _txt_finish,_txt_level,_txt_money,_txt_time;
	//Script
	private cls_nhanVat script;
	//tyle width va height
	private float w,h;
	private string idLevel;
	private string _playerName;
	//FONT CHO SCORE
	public Font _font;
	public Font _font_plus;
	public Color _color_plus;
	public float countdown;
	/// <summary>
	/// Set from outside to start the score, time and boom gain animations; the code here clears
	/// each one when its animation finishes.
	/// </summary>
	public bool boolcongdiem,boolCongThoiGian,boolCongBoom;
	/// <summary>
	/// Distance in pixels each gain label has moved; it is reset to 0 when that label finishes.
	/// </summary>
	public float vitriThoiGian,vitridiemcong,vitriCongBoom;
	private cls_singlehook script_moc;
	private Color _color;
	private cls_score _score;
	/// <summary>
	/// Ratio of the current screen to an 800x480 reference, recomputed on every OnGUI call; on a
	/// 1600x960 screen both are 2.
	/// </summary>
	private float _w_tyle,_h_tyle;
	// Use this for initialization
	void Start () {
		_go_txt_finish=GameObject.Find("txt_finish");
		_go_txt_level=GameObject.Find("txt_level");
		_go_txt_money = GameObject.Find("txt_money");
		_go_txt_time=GameObject.Find("time");
		_go_pause=GameObject.Find("pause");
		_txt_finish=_go_txt_finish.GetComponent<TextMesh>();
		_txt_level=_go_txt_level.GetComponent<TextMesh>();
		_txt_money=_go_txt_money.GetComponent<TextMesh>();
		_txt_time=_go_txt_time.GetComponent<TextMesh>();
		_score = new cls_score();

		// Clears the shared flags at level start: not paused, no finish dialog (-1) and no pending
		// score save.
		PlayerPrefs.SetInt("isPause",0);
		PlayerPrefs.SetInt("isFinish",-1);
		PlayerPrefs.SetInt("saveScore",0);
		_playerName = string.Empty;
		_color = new Color(130f/255f,58f/255f,0);
		_color_plus = new Color(225f/255f,174f/255f,111f/255);
		// A boom bought in the shop is added to the boom count once, and the purchase flag is
		// cleared so the next level does not add it again.
		if (!PlayerPrefs.GetInt("shop_boom").Equals(0)) {
			PlayerPrefs.SetInt("boom",PlayerPrefs.GetInt("boom")+1);
			PlayerPrefs.SetInt("shop_boom",0);
		}
		script= GameObject.FindGameObjectWithTag("Player").GetComponent<cls_nhanVat>();
		script_moc=GameObject.Find("singlehook_0").GetComponent<cls_singlehook>();
		idLevel = Application.loadedLevelName;
		// Drops the first five characters of the scene name, so a scene named level07 gives 07,
		// which int.Parse later reads as 7. A name shorter than five characters makes Remove
		// throw.
		idLevel = idLevel.Remove(0, 5);
		// The first win texture's size is the base size for every animated dialog.
		w = dlg_win1.width;
		h = dlg_win1.height;
		dlg_win = dlg_win1;
		countdown=0;
		_play_audiofinish=0;
		_audiosource=gameObject.GetComponent<AudioSource>();
		_audioMoney=GameObject.FindGameObjectWithTag("audiomoney").GetComponent<AudioSource>();
	}
	void Update () {
		// Padded to two digits, so level 3 shows as 03.
		_txt_level.text = idLevel.PadLeft(2,'0');
		// The level's target score is stored in PlayerPrefs under the scene name.
		_txt_finish.text=PlayerPrefs.GetInt(Application.loadedLevelName).ToString();
		_txt_money.text=PlayerPrefs.GetInt("score").ToString();
		// Remaining time is rounded to whole seconds, so 9.6 shows as 10.
		_txt_time.text=Mathf.RoundToInt(script.thoigian).ToString().PadLeft(2,'0');
		

	}


	void OnGUI(){
		_w_tyle=Screen.width/800f;
		_h_tyle=Screen.height/480f;
		if(boolcongdiem){
			_play_audiomoney+=Time.deltaTime;
			if(script.thoigian>0){
				//play music
				if (_play_audiomoney <= music_money.length && !_audioMoney.isPlaying) {
					_audioMoney.Play();
				}
				// The label moves left at 110 pixels per second from 38% of screen width and
				// finishes at 24%. On an 800-wide screen that is 112 pixels, about one second.
				vitridiemcong+=Time.deltaTime*110;
				GUI.Label(new Rect(Screen.width*0.38f-vitridiemcong,0.15f*Screen.height,Screen.width*13f/80f*_w_tyle,Screen.height*5f/48f*_h_tyle),"+"+PlayerPrefs.GetInt("diemCong").ToString(),stylePlus());
				if(Screen.width*0.38f-vitridiemcong<=Screen.width*0.24f){
					// diemCong is added to score and zeroed in the same step, so each bonus is
					// counted once.
					PlayerPrefs.SetInt("score",PlayerPrefs.GetInt("score")+PlayerPrefs.GetInt("diemCong"));

					boolcongdiem=false;
					_play_audiomoney=0;
					vitridiemcong=0;
					PlayerPrefs.SetInt("diemCong",0);
				}
			}else{
				// With no time left, the bonus is applied at once without animation.
				PlayerPrefs.SetInt("score",PlayerPrefs.GetInt("score")+PlayerPrefs.GetInt("diemCong"));

				boolcongdiem=false;
				_play_audiomoney=0;
				vitridiemcong=0;
				PlayerPrefs.SetInt("diemCong",0);
			}
		}
		if(boolCongBoom){
			if(script.thoigian>0){
				// The boom icon moves at 70 pixels per second along a fixed slant. x grows by
				// sin(0.5555556), about 0.53 per unit, and y falls by its cosine. It finishes once
				// x passes 60% of width, which takes about 1.5 seconds on an 800-wide screen.
				vitriCongBoom+=Time.deltaTime*70;
				GUI.Label(new Rect(Screen.width*0.53f+vitriCongBoom*Mathf.Sin(0.5555556f),Screen.height*0.3f-vitriCongBoom*Mathf.Cos(0.5555556f),textureBoom.width*_w_tyle,textureBoom.height*_h_tyle),string.Empty,styleBoom());
				if(Screen.width*0.53f+vitriCongBoom*Mathf.Sin(0.5555556f)>=Screen.width*0.6f){
					PlayerPrefs.SetInt("boom",PlayerPrefs.GetInt("boom")+1);
					PlayerPrefs.SetInt("congBoom",0);
					vitriCongBoom=0;
					boolCongBoom=false;
				}
			}else{
				boolCongThoiGian=false;
				vitriCongBoom=0;
				PlayerPrefs.SetInt("congBoom",0);
			}
		}
		if(boolCongThoiGian){
			// The time label starts at 70% of width and 12% of height, then moves right by
			// cos(0.5) and up by 1-cos²(0.5), which is sin²(0.5), per unit of distance.
			Rect a =new Rect(Screen.width*0.7f+vitriThoiGian*Mathf.Cos(0.5f),0.12f*Screen.height-vitriThoiGian*(1-Mathf.Pow(Mathf.Cos(0.5f),2f)),Screen.width*13f/80f*_w_tyle,Screen.height*5f/48f*_h_tyle);
			if(script.thoigian>0){
				vitriThoiGian+=Time.deltaTime*80;
				GUI.Label(a,"+"+PlayerPrefs.GetInt("congThoiGian").ToString(),stylePlus());
				// The end test uses vitriThoiGian itself rather than the drawn x, so the label
				// finishes after 10% of screen width of travel. The bonus seconds are then added
				// to the player's time and the hook's timer is reset.
				if(Screen.width*0.7f+vitriThoiGian>=Screen.width*0.8f){
					script.thoigian+=PlayerPrefs.GetInt("congThoiGian");
					boolCongThoiGian=false;
					vitriThoiGian=0;
					script_moc.thoigian=0;
					PlayerPrefs.SetInt("congThoiGian",0);
				}
			}else{
				script_moc.thoigian=0;
				boolCongThoiGian=false;
				vitriThoiGian=0;
				PlayerPrefs.SetInt("congThoiGian",0);
			}
		}
		showDialogLose();
		showDialogWin();
		showDialogNextLevel();
		showDialogSaveScore();
	}
	void showDialogLose(){
		if(PlayerPrefs.GetInt("isFinish").Equals(0)){
			_play_audiofinish+=Time.deltaTime;
			// The lose clip plays until its length has passed in accumulated time and is then
			// stopped, so it does not loop while the dialog stays open.
			_audiosource.clip=music_lose;
			if(_play_audiofinish<=music_lose.length){
				if(!_audiosource.isPlaying){
					_audiosource.Play();
				}
			}else{
				_audiosource.Stop();
			}
			PlayerPrefs.SetInt("_loadLevel",0);
			GUI.depth = 0;
			// An empty full-screen box, starting 10 pixels past the top-left corner, covers the
			// playfield behind the dialog.
			GUI.Box (new Rect (-10, -10, Screen.width+10, Screen.height+10), string.Empty);
			// The dialog grows, centred, from zero to 3.4/3 of the base texture size. At 0.02 per
			// call this takes 170 GUI calls.
			if(countdown<=3.4f){
				countdown+=0.02f;
				GUI.Box (new Rect (Screen.width/2-w*countdown/6, Screen.height/2-h*countdown/6, w*countdown/3, h*countdown/3), string.Empty, style(dlg_lose));
				
			}else{
				// Pinned just above 3.4 so the grow branch is not entered again.
				countdown=3.42f;
				float e = w*3.4f/3;
				float f = h*3.4f/3;
				GUI.BeginGroup(new Rect (Screen.width/2-w*3.4f/6,Screen.height/2-h*3.4f/6,e,f),string.Empty,style(dlg_lose));
				// YES clears the shop upgrade flags and reloads the current scene.
				if (GUI.Button (new Rect (e*0.2f,f*0.55f,btnNo.width*0.7f,btnNo.height*0.7f), "YES",styleYesNo(true))) {
					PlayerPrefs.SetInt("giatrida",0);
					PlayerPrefs.SetInt("giatrikimcuong",0);
					PlayerPrefs.SetInt("dongho",0);
					PlayerPrefs.SetInt("sucmanh",0);
					PlayerPrefs.SetInt("shop_boom",0);
					PlayerPrefs.SetInt("mayman",0);
					PlayerPrefs.SetInt("btnNext",0);
					Application.LoadLevel(Application.loadedLevelName);
					// LoadLevel takes effect after the current frame, so this reset still runs.
					PlayerPrefs.SetInt("isFinish",-1);	
					
				}
				if (GUI.Button (new Rect (e*0.55f,f*0.55f,btnNo.width*0.7f,btnNo.height*0.7f), "NO",styleYesNo(true))) {
					Application.LoadLevel("menu");
					PlayerPrefs.SetInt("isFinish",-1);
					PlayerPrefs.SetInt("saveScore",0);
				}

				GUI.EndGroup();
			}
		}
	}
	/// <summary>
	/// Final win dialog for isFinish 2: it grows like the lose dialog, holds at full size until
	/// countdown reaches 30, then returns to the menu.
	/// </summary>
	void showDialogWin(){
		if(PlayerPrefs.GetInt("isFinish").Equals(2)){
			if (!_audiosource.isPlaying) {
				_audiosource.PlayOneShot(music_win);
			}
			PlayerPrefs.SetInt("_loadLevel",1);
			GUI.depth = 0;
			GUI.Box (new Rect (-10, -10, Screen.width+10, Screen.height+10), string.Empty);
			if(countdown<=3.4f){
				countdown+=0.02f;
				GUI.Box (new Rect (Screen.width/2-w*countdown/6, Screen.height/2-h*countdown/6, w*countdown/3, h*countdown/3), string.Empty, style(dlg_finish));
			}else if(countdown<30){
				countdown+=0.02f;
				
				GUI.Box (new Rect (Screen.width/2-w*3.4f/6,Screen.height/2-h*3.4f/6,w*3.4f/3,h*3.4f/3),string.Empty,style(dlg_finish));
			}else{
				PlayerPrefs.SetInt("saveScore",0);
				Application.LoadLevel("menu");
				PlayerPrefs.SetInt("isFinish",-1);
			}
		}
	}
	
	/// <summary>
	/// Level-complete dialog for isFinish 1. It picks one of three textures by how far the score
	/// beats the target, grows and holds until countdown reaches 6, then loads the shop.
	/// </summary>
	void showDialogNextLevel(){
		if(PlayerPrefs.GetInt("isFinish").Equals(1)){
			if(!_audiosource.isPlaying){
				_audiosource.PlayOneShot(music_win);
			}
			PlayerPrefs.SetInt("_loadLevel",1);
			GUI.depth = 0;
			GUI.Box (new Rect (-10, -10, Screen.width+10, Screen.height+10), string.Empty);
			// With a target of 1000, a score below 1050 shows dlg_win1, below 1120 shows dlg_win2,
			// and anything higher shows dlg_win3.
			if(PlayerPrefs.GetInt("score")<PlayerPrefs.GetInt(Application.loadedLevelName)*1.05f){
				dlg_win=dlg_win1;
			}else if(PlayerPrefs.GetInt("score")<PlayerPrefs.GetInt(Application.loadedLevelName)*1.12f){
				dlg_win=dlg_win2;
			}else{
				dlg_win=dlg_win3;
			}
			if(countdown<6){
				if(countdown>3.4f){
					countdown+=0.02f;
					GUI.Box (new Rect (Screen.width/2-w*3.4f/6,Screen.height/2-h*3.4f/6,w*3.4f/3,h*3.4f/3),string.Empty,style(dlg_win));
				}else{
					countdown+=0.02f;
					GUI.Box (new Rect (Screen.width/2-w*countdown/6, Screen.height/2-h*countdown/6, w*countdown/3, h*countdown/3), string.Empty, style(dlg_win));
				}
				
			}else{
				Application.LoadLevel("shop");
				PlayerPrefs.SetInt("isFinish",-1);
				PlayerPrefs.SetInt("isCurrentLevel",int.Parse(idLevel));
				// levelmax only rises: replaying an earlier level leaves it unchanged.
				if(PlayerPrefs.GetInt("levelmax")<PlayerPrefs.GetInt("isCurrentLevel")){
					PlayerPrefs.SetInt("levelmax",PlayerPrefs.GetInt("isCurrentLevel"));
				}
			}
		}
	}
	/// <summary>
	/// Save-score dialog while saveScore is 1. If the score beats the first stored score entry, it
	/// asks for a name. Otherwise it switches to the lose dialog by setting isFinish to 0, unless
	/// the game was won.
	/// </summary>
	void showDialogSaveScore(){
		int isSaveScore = PlayerPrefs.GetInt("saveScore");
		if(isSaveScore.Equals(1)){
			// Each _arrScore entry is tab-separated with the score as its first field; only entry
			// 0 is compared.
			if(PlayerPrefs.GetInt("score")>int.Parse(_score._arrScore()[0].Split('\t')[0])){
				PlayerPrefs.SetInt("_loadLevel",0);
				GUI.depth = 0;
				// These local w and h hide the fields of the same name and size the dialog from a
				// 320x240 reference.
				float w = 320*_w_tyle;
				float h = 240*_h_tyle;
				float w_one = w*3/10;
				float h_one = h*2/10;
				GUI.BeginGroup(new Rect(Screen.width/2f-w/2f,Screen.height/2f-h/2f,w,h),style(bg_score));
				GUI.Label(new Rect(0,h*0.15f,w,30*_h_tyle),"New Score",new GUIStyle{fontSize = Mathf.RoundToInt(30*_w_tyle),alignment = TextAnchor.MiddleCenter,font = _font});
				GUI.Label(new Rect(w*0.2f,h*0.3f,w,30*_h_tyle),"Name:",new GUIStyle{fontSize = Mathf.RoundToInt(25*_w_tyle),font = _font});
				// A name over 15 characters is cut to 15, and in that frame the text field is not
				// drawn.
				if(_playerName.Length>15){
					_playerName=_playerName.Remove(15,_playerName.Length-15);
				}else{
					_playerName = GUI.TextField(new Rect(w/2f-txt_score.width*_w_tyle/2f,h*0.45f,txt_score.width*_w_tyle,txt_score.height*0.9f*_h_tyle),_playerName,style_txt_score(txt_score));
				}
				// OK does nothing while the name is empty.
				if(GUI.Button(new Rect(w*0.3f-w_one/2,h*0.7f,w_one,h_one),"OK",style(btn_ok))&&_playerName!=string.Empty){
					// The name is stored under nguoichoi plus the running count soluong, and the
					// name itself is the key for its score, so a repeated name overwrites the
					// earlier score.
					PlayerPrefs.SetString("nguoichoi"+PlayerPrefs.GetInt("soluong"),_playerName);
					PlayerPrefs.SetInt(_playerName,PlayerPrefs.GetInt("score"));
					
					PlayerPrefs.SetInt("saveScore",0);
					PlayerPrefs.SetInt("soluong",PlayerPrefs.GetInt("soluong")+1);
					Application.LoadLevel("score");
				}
				if(GUI.Button(new Rect(w*0.7f-w_one/2,h*0.7f,w_one,h_one),"CANCEL",style(btn_ok))){
					PlayerPrefs.SetInt("saveScore",0);
					Application.LoadLevel("menu");
				}
				GUI.EndGroup();
			}else if(!PlayerPrefs.GetInt("isFinish").Equals(2)){
				PlayerPrefs.SetInt("isFinish",0);
			}
		}
	}
	private GUIStyle style(Texture2D texture){
		return new GUIStyle{
			alignment = TextAnchor.MiddleCenter,
			fontSize = 20,
			normal= {
				background = texture,
				textColor = new Color(0,0,0),
			},
		};
	}
	private GUIStyle style_txt_score(Texture2D texture){
		return new GUIStyle{
			alignment = TextAnchor.MiddleCenter,
			fontSize = 24,
			normal ={
				textColor = Color.blue,
				background = texture,
			}
		};
		
	}
	/// <summary>
	/// true picks btnYes and false picks btnNo; both lose-dialog buttons pass true.
	/// </summary>
	private GUIStyle styleYesNo(bool yes){
		GUIStyle styles = new GUIStyle();
		styles.alignment = TextAnchor.MiddleCenter;
		styles.fontSize = 24;
		if(yes){
			styles.normal.background = btnYes;
		}else{
			styles.normal.background = btnNo;
		}
		styles.normal.textColor = _color;
		return styles;
	}
	private GUIStyle styleLevel(){
		return new GUIStyle{
			alignment = TextAnchor.MiddleCenter,
			fontStyle = FontStyle.Bold,
			fontSize = 28,
			normal={
				textColor = Color.red,
			},
		};
	}
	private GUIStyle styleScore(){
		return new GUIStyle{
			alignment = TextAnchor.MiddleLeft,
			fontStyle = FontStyle.Bold,
			fontSize = 23,
			normal ={
				textColor = _color,
			}
		};
	}
	private GUIStyle styleWatch(){
		return new GUIStyle{
			alignment = TextAnchor.MiddleCenter,
			fontStyle = FontStyle.Bold,
			fontSize = 23,
			normal ={
				textColor = _color,
			}
		};
	}
	private GUIStyle styleBoom(){
		return new GUIStyle{
			fontSize = 25,
			fontStyle = FontStyle.Bold,
			normal = {
				background = textureBoom,
				textColor = new Color(254f/255f,210f/255f,0),
			}
		};
		
	}
	/// <summary>
	/// Font size scales with screen width: 22 at 800 pixels, 44 at 1600.
	/// </summary>
	private GUIStyle stylePlus(){
		return new GUIStyle{
			fontSize = Mathf.RoundToInt(22*_w_tyle),
			fontStyle = FontStyle.Normal,
			font = _font_plus,
			normal = {
				textColor = _color_plus,
			}
			
		};
	}
	private GUIStyle styleSaveScore(){
		return new GUIStyle{
			alignment = TextAnchor.MiddleLeft,
			fontStyle = FontStyle.Bold,
			fontSize = 23,
			normal ={
				textColor = _color,
			}
		};
	}
	
}
