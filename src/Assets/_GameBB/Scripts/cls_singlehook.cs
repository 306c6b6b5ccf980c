/*
 * Sits on the hook. A collision records the touched object, its score (diem) and weight
 * (khoiluong) chosen by tag, and makes the hook kinematic. While vacham is set, each frame keeps
 * the object at the hook tip and publishes the pending score and time bonus through PlayerPrefs.
 * cls_nhanVat reads vacham, obj, khoiluong and sucmanh to reel in and later destroy the object.
 */
using UnityEngine;

public class cls_singlehook : MonoBehaviour {
	public bool vacham;
	public bool boom;
	/// <summary>
	/// Set when a carried lucky bag has giatri "sucmanh"; cls_nhanVat converts it into double speed
	/// and clears it.
	/// </summary>
	public bool sucmanh;
	public GameObject obj;	
	public GameObject nhanvat;	
	public GameObject nemboom_no;
	private Animator animator;
	private AudioSource _audio;
	
	public float goc;
	/// <summary>
	/// Bonus seconds from a clock (10), published as congThoiGian while carried.
	/// </summary>
	public float thoigian;	
	/// <summary>
	/// Divisor for the reel speed in cls_nhanVat: 1 is light and 4 is heaviest.
	/// </summary>
	public float khoiluong;
	public float diemmanman;
	private int diem;
	public Rigidbody2D rigid;
	public string gt;
	
	private cls_nhanVat script_nhanvat;
	private bool _audio_vacham;
	// Use this for initialization
	void Start () {
		rigid = gameObject.GetComponent<Rigidbody2D>();			
		vacham = false;		
		
		PlayerPrefs.SetInt ("diemCong", 0);	

		
		khoiluong = 1f;
		animator = gameObject.GetComponent<Animator> ();		
		animator.SetBool("is_vacham",false);
		
		nhanvat = GameObject.FindGameObjectWithTag ("Player");
		script_nhanvat = nhanvat.GetComponent<cls_nhanVat>();
	}
	
	// Update is called once per frame
	void Update () {
		// Any exception, such as a carried object already destroyed, resets vacham, obj and the
		// hit animation.
		try {
			if (vacham)
			{
				// tnt is never attached to the hook; instead the character is marked as returning.
				if (!obj.tag.Equals ("tnt")) {
					animator.SetBool("is_vacham",true);
					goc = script_nhanvat.goc;
					float radian = goc * Mathf.PI / 180f;
					// The touched object's sound plays once per collision.
					if (_audio_vacham) {
						_audio.Play();
						_audio_vacham = false;
					}
					obj.transform.rotation = gameObject.transform.rotation;
					// The object is pushed along the rope direction beyond the hook: 0.1 units for
					// xuongnho, 0.12 for everything else.
					if (obj.tag.Equals ("xuongnho")) {
						obj.transform.position = gameObject.transform.position + new Vector3 (Mathf.Sin (radian), -Mathf.Cos (radian), 0) * 0.1f;
					} else {
						obj.transform.position = gameObject.transform.position + new Vector3 (Mathf.Sin (radian), -Mathf.Cos (radian), 0) * 0.12f;
					}	
					
					if (obj.tag.Equals("tuimayman"))
					{
						cls_tuiMayMan script_tuimayman = obj.GetComponent<cls_tuiMayMan>();
	
						switch (script_tuimayman.giatri)
						{
						case "sucmanh":
							sucmanh = true;
							break;
						case "boom":
							PlayerPrefs.SetInt ("congBoom", 1);
							break;
						}
						
					}
					
					
					
					// Rewriting diemCong every frame keeps the pending score current until
					// cls_nhanVat reads it at the pivot.
					PlayerPrefs.SetInt ("diemCong", diem);	
					if (thoigian > 0) {
						PlayerPrefs.SetInt ("congThoiGian", Mathf.RoundToInt (thoigian));
					}

				} else {
					script_nhanvat._return = true;
				}
			} else {
				// Nothing held: clear the hit animation, the sound trigger and the time bonus.
				animator.SetBool("is_vacham",false);
				_audio_vacham = false;
				thoigian = 0;
			}
		} catch {
			vacham = false;
			obj = null;
			animator.SetBool("is_vacham",false);
		}
	}	
	
	void OnCollisionEnter2D (Collision2D other)
	{
		
		_audio = other.gameObject.GetComponent<AudioSource>();
		// Kinematic, so physics no longer moves the hook after contact.
		rigid.isKinematic = true;
		_audio_vacham = true;
		if (PlayerPrefs.GetInt ("sound").Equals (0)) {
			_audio.mute = true;
		} else {
			_audio.mute = false;
		}
	
		// Score and weight by tag. Examples: vanglon gives 200 points at weight 3. Diamonds give
		// 600 or 700, which become 720 or 840 when giatrikimcuong is 1. Rocks give 20, or 60 when
		// giatrida is 1.
		switch (other.gameObject.tag) {
		case "vangsieulon":
			diem = 500;
			khoiluong = 4f;
			break;
		case "vanglon":
			diem = 200;
			khoiluong = 3f;			
			break;
		case "vangvua":
			diem = 150;
			khoiluong = 2f;			
			break;
		case "vangnho":
			diem = 100;
			khoiluong = 1f;			
			break;
		case "clock":
			thoigian = 10f;
			diem = 0;
			khoiluong = 3;			
			break;
			
		case "kimcuong1":
			if (PlayerPrefs.GetInt("giatrikimcuong").Equals(1)) 
				diem = Mathf.RoundToInt(600f * 1.2f);
			else 
				diem = 600;
			khoiluong = 1;
			break;				
			
		case "kimcuong2":
		case "kimcuong3":
			if (PlayerPrefs.GetInt("giatrikimcuong").Equals(1)) 
				diem = Mathf.RoundToInt(700f * 1.2f);
			else 
				diem = 700;
			khoiluong = 1;	
			break;
		case "mouse1":
			khoiluong = 2;
			diem = 5;
			break;
		case "mouse2":
			if (PlayerPrefs.GetInt("giatrikimcuong").Equals(1)) 
				diem = Mathf.RoundToInt(605f * 1.2f);
			else 
				diem = 605;
			khoiluong = 2;			
			break;
			
		case "dalon":
			if (PlayerPrefs.GetInt("giatrida").Equals(1)) 
				diem = Mathf.RoundToInt(20f * 3f);
			else 
				diem = 20;
			khoiluong = 4;
			break;				
			
		case "danho":
			if (PlayerPrefs.GetInt("giatrida").Equals(1)) 
				diem = Mathf.RoundToInt(20f * 3f);
			else 
				diem = 20;
			khoiluong = 3;	
			break;
		case "xuonglon":
			khoiluong = 2;
			diem = 15;
			break;			
		case "xuongnho":
			khoiluong = 1;
			diem = 7;
			break;			
		// Lucky-bag values come from the bag's own cls_tuiMayMan.
		case "tuimayman":
			cls_tuiMayMan t = other.gameObject.GetComponent<cls_tuiMayMan>();
			gt = t.giatri;
			diem = t.diem;
			khoiluong = t.khoiluong;
			break;	
		case "tnt":
			khoiluong = 1;
			diem = 0;
			thoigian = 0;
			break;
		default:
			khoiluong = 1;
			diem = 0;
			thoigian = 0;
			break;
		}
						
		// obj and vacham are set last, so the next Update starts dragging this object.
		vacham = true;
		obj = other.gameObject;
		
		if (!obj.audio.isPlaying) {			
			obj.audio.Play ();
		}
	}
}
