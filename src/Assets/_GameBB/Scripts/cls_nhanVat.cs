/*
 * Drives a hook swinging on a rope, and the round timer. While idle, the angle goc swings back and
 * forth between -max_goc and +max_goc. A click launches the hook, which lengthens daymoc until it
 * reaches max_daymoc or touches something. The hook's cls_singlehook reports the catch through
 * vacham, obj, khoiluong and sucmanh, and the rope then reels in at a speed divided by the caught
 * object's weight. Scores, bomb counts, pause and finish flags pass between scripts through
 * PlayerPrefs keys. When thoigian runs out, the round freezes and the level's result is written.
 */
using UnityEngine;

public class cls_nhanVat : MonoBehaviour {
	private GameObject day;
	public GameObject moc;
	public GameObject nemboom_no;
	private SpriteRenderer sprite_nemboom;
	/// <summary>
	/// Grows by 0.02 per frame while a thrown bomb explodes on the carried object, so the explosion
	/// lasts about 40 frames before it is cut off at 0.8.
	/// </summary>
	private float thoigianNemBoom;
	/// <summary>
	/// Multiplier on rope speed: 1 normally, 1.6 when the "sucmanh" item was bought, and 2 after a
	/// strength bag is reeled in. At exactly 2 the weight divisor is skipped.
	/// </summary>
	public float sucmanh;
	private float radian;
	
	public float max_goc; 
	public float min_daymoc;
	public float max_daymoc;
	/// <summary>
	/// Current rope length in world units. Update clamps it between min_daymoc and max_daymoc.
	/// </summary>
	public float daymoc;
	public float speed;
	
	public float chieudai;	//chiều dài của dây móc
	public float chieurong;
	/// <summary>
	/// Swing angle in degrees; 0 points straight down from Oxy and positive values move the hook
	/// toward +x.
	/// </summary>
	public float goc;
	
	public float thoigian;
	/// <summary>
	/// Degrees added to or subtracted from goc each idle frame.
	/// </summary>
	public float _value_goc;
	
	public int tthai;
	/// <summary>
	/// Swing direction: false means goc is increasing.
	/// </summary>
	private bool sangphai;
	/// <summary>
	/// True while the hook is still extending. It is cleared at max_daymoc or when a bomb is
	/// thrown, and the empty hook then retracts.
	/// </summary>
	private bool dichuyen;
	public bool action;
	public bool vacham;
	public bool _return;
	
	/// <summary>
	/// Pivot offset added to every hook and rope position.
	/// </summary>
	public Vector3 Oxy;
	private Animator _animator;
	private Animator _sucmanh_controller;
	private Animator _nemBoom;
	
	private cls_hienThi script_hienthi;
	public AudioClip[] _audio_clips;
	private AudioSource _audio_source;
	private bool tt_loop;
	public int _maxScore;
	
	public GameObject effect_sucmanh;
	private bool state_sucmanh;
	private float time_effect_sucmanh;
	
	void Start ()
	{
		// Clears the per-round save and bomb-throw flags.
		PlayerPrefs.SetInt ("saveScore", 0);									// load thong tin nem bom
		PlayerPrefs.SetInt ("nemBoom", 0);	
		
		audio.mute = false;													//audio
		AudioListener.volume = 1f;
		
		// A round lasts 60 seconds, or 70 seconds if the "dongho" item flag is 1. The flag is
		// consumed right after.
		thoigian = 60f;														//thoi gian 
		if (PlayerPrefs.GetInt ("dongho").Equals (1)) {						// tui dong ho
			thoigian = thoigian + 10f;
		}
		PlayerPrefs.SetInt ("dongho", 0);
		daymoc = min_daymoc;												
		
		_animator = gameObject.GetComponent<Animator> ();
		_sucmanh_controller = effect_sucmanh.GetComponent<Animator>();
		_nemBoom = nemboom_no.GetComponent<Animator>();
		sprite_nemboom = nemboom_no.GetComponent<SpriteRenderer>();
		_animator.SetInteger ("_state",0);
		_sucmanh_controller.SetBool("is_sucmanh",false);
		
		
		moc = GameObject.FindGameObjectWithTag ("singlehook_0");			// móc				
		moc.transform.localPosition = new Vector3 (0f, -daymoc, 0) + Oxy;
		
		sangphai = false;
		goc = 0;
		action = false;
		vacham = false;
		dichuyen = false;
		
		day = GameObject.FindGameObjectWithTag ("line");					// dây
		day.transform.localPosition = new Vector3 (0, -daymoc/2f, 0) + Oxy;
		// Ratio of the initial rope length to the line sprite's rendered height, used as the base
		// for the rope's y scale.
		chieudai = daymoc/day.renderer.bounds.size.y;
		day.transform.localScale = new Vector3 (chieurong, chieudai * 0.86f, 1f);		
		day.transform.localPosition = new Vector3 (0, -daymoc/2f, 0) + Oxy;
		
		if (!PlayerPrefs.HasKey ("boom")) {
			PlayerPrefs.SetInt ("boom", 0);
		}
		
		if (!PlayerPrefs.HasKey ("sucmanh")) {
			PlayerPrefs.SetInt ("sucmanh", 0);
		}		
		// The strength item gives 1.6× speed for this round only, because its flag is reset.
		if (PlayerPrefs.GetInt("sucmanh").Equals(1)) {
			sucmanh = 1.6f;
			PlayerPrefs.SetInt ("sucmanh", 0);
		} else {
			sucmanh = 1f;
		}
		
		tthai = 0;
		
		script_hienthi = gameObject.GetComponent<cls_hienThi>();
		
		// điểm cũ nếu hơn dc cộng điểm  điểm đc gán bằng điểm cũ
		if (_idLevel() == 1) {
			_maxScore = 0;
		} else {
			if (PlayerPrefs.GetInt("_loadLevel") == 0) {
				PlayerPrefs.SetInt("_loadLevel",1);
				PlayerPrefs.SetInt("boom",0);
				_maxScore = PlayerPrefs.GetInt ("score" + (_idLevel() - 1).ToString ());
			} else {
				_maxScore = PlayerPrefs.GetInt ("score");
			}
		}
		
		// The running score for this round starts at _maxScore.
		PlayerPrefs.SetInt("score", _maxScore);
		
		tt_loop = false;
		_audio_source = gameObject.GetComponent<AudioSource>();
	}
	
	void Update()
	{	
		cls_singlehook _script_singlehook = moc.GetComponent<cls_singlehook> ();
		
		// Time over. A score below the target stored under the scene name (e.g. key "level7") sets
		// saveScore and leaves isFinish untouched. Otherwise, a new best is stored under
		// "score"+id, and isFinish becomes 1, or 2 on level40.
		if (thoigian <= 0) {
			audio.mute = true;
			if (PlayerPrefs.GetInt ("score") < PlayerPrefs.GetInt (Application.loadedLevelName)) {
				PlayerPrefs.SetInt ("saveScore", 1);
			} else {
				if (PlayerPrefs.GetInt ("score") > _maxScore) {
					PlayerPrefs.SetInt ("score" + _idLevel().ToString (), PlayerPrefs.GetInt ("score"));
				}
				
				if (Application.loadedLevelName.Equals ("level40")) {
					PlayerPrefs.SetInt ("isFinish", 2);					
					PlayerPrefs.SetInt ("saveScore", 1);
				} else {
					PlayerPrefs.SetInt ("isFinish", 1);
				}
				
				
			}
			// With timeScale 0, deltaTime is 0, so the countdown and all movement stop while
			// Update keeps running.
			Time.timeScale = 0;
		} else {
			if (PlayerPrefs.GetInt ("isPause").Equals (1)) {
				Time.timeScale = 0;
			} else {
				Time.timeScale = 1;
				
				vacham = _script_singlehook.vacham;
				thoigian -= Time.deltaTime;
				if (!action) {
					
					daymoc = min_daymoc;
					
					if (!sangphai) {
						// goc only steps while inside the range; an overshoot snaps back inside
						// and flips direction. With max_goc 70 and _value_goc 1.5, goc goes 69.5 →
						// 71 → 69, and then decreases.
						if (-max_goc <= goc && goc <= max_goc)
							goc += _value_goc;
					} else {
						if (-max_goc <= goc && goc <= max_goc)
							goc -= _value_goc;							
					}
					
					if (goc > max_goc) {
						goc = max_goc - 1;
						sangphai = true;
					}
					if (goc < -max_goc) {
						goc = -(max_goc - 1);
						sangphai = false;
					}
					
					// The hook sits at distance daymoc along the angle, the rope's center sits at
					// half that distance, and the rope's y scale grows in proportion to daymoc.
					radian = goc * Mathf.PI / 180f;	
					moc.transform.rotation = Quaternion.Euler (0, 0, goc);
					day.transform.rotation = Quaternion.Euler (0, 0, goc);
					
					moc.transform.localPosition = new Vector3 (Mathf.Sin(radian),-Mathf.Cos(radian),0) * daymoc + Oxy;
					day.transform.localPosition = new Vector3 (Mathf.Sin(radian),-Mathf.Cos(radian),0) * daymoc * 0.5f + Oxy;
					day.transform.localScale = new Vector3 (chieurong, chieudai * daymoc * 0.86f, 1.0f);
					
					_return = false;
				} else {
					radian = goc * Mathf.PI / 180f;
					moc.transform.rotation = Quaternion.Euler (0, 0, goc);
					day.transform.rotation = Quaternion.Euler (0, 0, goc);
					
					// Something was caught: reel in.
					if (vacham) {
						if (daymoc >= min_daymoc) {
							
							_return = true;
							// A bomb was thrown while carrying. The explosion is placed at 1.15×
							// the hook position and the carried sprite is hidden. After about 40
							// frames the object is destroyed and all pending rewards are zeroed,
							// so nothing is awarded.
							if (PlayerPrefs.GetInt ("nemBoom") == 1) {
								
								if (thoigianNemBoom < 0.8f) {
									thoigianNemBoom += 0.02f;
									nemboom_no.transform.localPosition = moc.transform.localPosition * 1.15f;
									SpriteRenderer vat = _script_singlehook.obj.GetComponent<SpriteRenderer> ();
									vat.enabled = false;
									_nemBoom.SetBool("isNemBoom",true);
								} else {
									if (_script_singlehook.obj) {
										Object.DestroyObject(_script_singlehook.obj);
									}
									PlayerPrefs.SetInt ("nemBoom", 0);
									PlayerPrefs.SetInt ("diemCong", 0);
									PlayerPrefs.SetInt ("congThoiGian", 0);
									PlayerPrefs.SetInt ("congBoom", 0);
									_script_singlehook.sucmanh = false;
									_nemBoom.SetBool("isNemBoom",false);
									thoigianNemBoom = 0;
								}
							} else {							
								// Reel step is speed×sucmanh÷khoiluong; for example speed 0.05,
								// sucmanh 1 and khoiluong 4 give 0.0125 per frame. With sucmanh 2,
								// weight is ignored.
								if (sucmanh.Equals(2f)) {
									daymoc -= speed * sucmanh;
								} else {
									daymoc -= speed * sucmanh / _script_singlehook.khoiluong;
								}
								// Heavy catches (weight above 2) use animator state 3, others use
								// state 4; both states play the drag sound.
								if (_script_singlehook.khoiluong > 2 && !sucmanh.Equals(2f)) {
									_animator.SetInteger ("_state", 3);
								} else {
									if (_animator.GetInteger ("_state") != 4) {
										_animator.SetInteger ("_state", 4);
									}
								}
							}
						}
						// Back at the pivot. Pending score, time and bomb rewards are handed to
						// cls_hienThi as flags, and the carried object is removed unless it is
						// tnt.
						if (daymoc < min_daymoc) {
							vacham = false;
							_return = false;
							_animator.SetInteger ("_state", 0);
						
							if (PlayerPrefs.GetInt ("diemCong") > 0) {
								script_hienthi.boolcongdiem = true;
							}
							if (PlayerPrefs.GetInt ("congThoiGian") > 0) {
								script_hienthi.boolCongThoiGian = true;
							}
							if (PlayerPrefs.GetInt ("congBoom") > 0) {
								script_hienthi.boolCongBoom = true;
							}
																
							//Destroy Obj
							try {				
								if (!_script_singlehook.obj.tag.Equals ("tnt")) {
									if (_script_singlehook.obj) {
										Object.Destroy (_script_singlehook.obj);
									}
								}
							} catch {
							}	
							// A reeled-in strength bag gives double speed from now on and starts
							// the strength effect.
							if (_script_singlehook.sucmanh)
							{
								state_sucmanh = true;
								sucmanh = 2;
							}
							daymoc = min_daymoc;
							action = false;
						}
						moc.transform.localPosition = new Vector3 (Mathf.Sin(radian),-Mathf.Cos(radian),0) * daymoc + Oxy;
						day.transform.localPosition = new Vector3 (Mathf.Sin(radian),-Mathf.Cos(radian),0) * daymoc * 0.5f + Oxy;
						day.transform.localScale = new Vector3 (chieurong, chieudai * daymoc * 0.86f, 1.0f);
					} else {
						// No catch: extend while dichuyen is set, otherwise retract at 2.2× the
						// extend speed.
						if (min_daymoc <= daymoc && daymoc <= max_daymoc && dichuyen)
						{
							daymoc += speed * sucmanh;
							_return = false;
						}
						if (min_daymoc <= daymoc && daymoc <= max_daymoc && !dichuyen)
						{
							daymoc -= speed * sucmanh * 2.2f;
							_return = true;
						}
					
						// Reaching full length turns the hook around.
						if (daymoc > max_daymoc)
						{
							daymoc = max_daymoc;
							dichuyen = false;
						}
						// Fully retracted: back to idle swinging.
						if (daymoc < min_daymoc){
							_animator.SetInteger ("_state", 0);
							daymoc = min_daymoc;
							action = false;
						}
					
						moc.transform.localPosition = new Vector3 (Mathf.Sin(radian),-Mathf.Cos(radian),0) * daymoc + Oxy;
						day.transform.localPosition = new Vector3 (Mathf.Sin(radian),-Mathf.Cos(radian),0) * daymoc * 0.5f + Oxy;
						day.transform.localScale = new Vector3 (chieurong, chieudai * daymoc * 0.86f, 1.0f);
					}						 
				}
				
				// The strength effect holds animator state 5 while the timer grows by 0.02 per
				// frame up to 1, about 51 frames.
				if (state_sucmanh)
				{
					if (time_effect_sucmanh <= 1f) {
						_animator.SetInteger ("_state",5);
						time_effect_sucmanh += 0.02f;
						_sucmanh_controller.SetBool("is_sucmanh",true);
						_audio_source.Stop();
					} else {
						_animator.SetInteger ("_state",0);
						state_sucmanh = false;
					}
				}
				
				// A launch needs the hook idle, no pause or quit flag, and a click below the pause
				// button's height, so tapping the button does not launch.
				if (Input.GetMouseButtonDown (0) && thoigian > 0) {
					if (PlayerPrefs.GetInt ("isPause").Equals (0)) {
						if (PlayerPrefs.GetInt ("isQuit").Equals (0)) {					
							Vector3 mousePos = Camera.main.ScreenToWorldPoint (Input.mousePosition);
							if (mousePos.y < GameObject.Find ("pause").transform.position.y) {
								if (!action) {
									_animator.SetInteger ("_state", 1);
									tt_loop = true;
									action = true;
									dichuyen = true;
								}
							}
						}
					}
				}
				
				
				// The animator state chooses the sound: 0 stops it, 1 plays the rope sound, 2 the
				// bomb, 3 and 4 the drag sound.
				switch (_animator.GetInteger("_state")) {
				case 0:
					_sucmanh_controller.SetBool("is_sucmanh",false);
					_audio_source.Stop();
					break;
				case 1:
					// tt_loop is set on each launch, so the rope sound is started once per launch
					// rather than every frame.
					if (tt_loop)
					{
						tt_loop = false;
							
						_audio_source.clip = _GetAudioClip("rope");
						_audio_source.loop = false;
						if (!_audio_source.isPlaying)
							_audio_source.Play();	
						
					}
					break;
					
				case 2:
					_audio_source.clip = _GetAudioClip("boom");
					_audio_source.loop = false;
					if (!_audio_source.isPlaying)
						_audio_source.Play();	
					break;
				case 3:
				case 4:
					_audio_source.clip = _GetAudioClip("drag");
					_audio_source.loop = false;
					if (!_audio_source.isPlaying)
						_audio_source.Play();
					break;
				case 5:
					break;
				}
				
				// The explosion sprite is visible only while the animator's isNemBoom flag is on.
				if (!_nemBoom.GetBool("isNemBoom")) {
					sprite_nemboom.enabled = false;
				} else {
					sprite_nemboom.enabled = true;
				}
			
				// Handles a btnBoom request: spends one bomb, plays the bomb state, and sets
				// nemBoom for the carrying branch. It stops extending and clears btnBoom so this
				// runs once per request.
				if (PlayerPrefs.GetInt ("btnBoom").Equals (1)) {
					PlayerPrefs.SetInt ("boom", PlayerPrefs.GetInt ("boom") - 1);
					_animator.SetInteger ("_state", 2);
					PlayerPrefs.SetInt ("nemBoom", 1);
					dichuyen = false;
					PlayerPrefs.SetInt ("btnBoom", 0);
				}
			}
		}
	}
	/// <summary>
	/// Centered 24-point blue text style with the given texture as background.
	/// </summary>
	GUIStyle style(Texture2D texture)
	{
		return new GUIStyle() {
			alignment = TextAnchor.MiddleCenter,
			fontSize = 24,
			normal = {
				background = texture,
				textColor = Color.blue
			}
		};
	}
	
	/// <summary>
	/// Linear search of _audio_clips by name that returns the first match. If nothing matches, it
	/// returns a new empty AudioClip.
	/// </summary>
	AudioClip _GetAudioClip(string _name)
	{
		AudioClip _result = new AudioClip();
		foreach (AudioClip _clip in _audio_clips)
		{
			if (_clip.name.Equals(_name)) {
				_result = _clip;
				break;
			}
		}
		
		return _result;
	}
	
	/// <summary>
	/// Drops the first five characters of the scene name and parses the rest, so "level12" gives
	/// 12. Other names make int.Parse throw.
	/// </summary>
	int _idLevel()
	{
		return int.Parse(Application.loadedLevelName.Remove(0,5));
	}
}
