/*
 * Drives the settings-screen sprite buttons, whose roles come from their GameObject names.
 * bt_music and bt_sound show and toggle 0/1 flags stored in PlayerPrefs. bt_quit returns to the
 * menu.
 */
using UnityEngine;

public class cls_setting : MonoBehaviour {
	public Sprite _bt_sound;
	public Sprite _bt_sound_off;
	public Sprite _bt_music;
	public Sprite _bt_music_off;
	private SpriteRenderer _spriteRen;
	public int sound;
	public int music;
	// Use this for initialization
	void Start () {
		_spriteRen = gameObject.GetComponent<SpriteRenderer> ();
		_spriteRen.sortingOrder = 5;
		if (!PlayerPrefs.HasKey ("sound")) {
			PlayerPrefs.SetInt ("sound", 1);
		}
		if (!PlayerPrefs.HasKey ("music")) {
			PlayerPrefs.SetInt ("music", 1);
		}
		sound = PlayerPrefs.GetInt ("sound");
		music = PlayerPrefs.GetInt ("music");
		if (gameObject.name.Equals ("bt_music")) {
			// Any stored value other than 1 is shown as off.
			if (music.Equals (1)) {
				_spriteRen.sprite = _bt_music;
			} else {
				_spriteRen.sprite = _bt_music_off;
			}
		}
		if (gameObject.name.Equals ("bt_sound")) {
			if (sound.Equals (1)) {
				_spriteRen.sprite = _bt_sound;
			} else {
				_spriteRen.sprite = _bt_sound_off;
			}
		}
	}
	void OnMouseDown(){
		switch (gameObject.name) {
		case "bt_quit":
			Application.LoadLevel("menu");
			break;
		case "bt_music":
			// Each click flips the flag between 1 and 0 and writes it back; the Save below runs
			// after every click, bt_quit included.
			if(music.Equals(1)){
				_spriteRen.sprite = _bt_music_off;
				music = 0;
			}else{
				_spriteRen.sprite = _bt_music;
				music = 1;
			}
			PlayerPrefs.SetInt("music",music);
			break;
		case "bt_sound":
			if(sound.Equals(1)){
				_spriteRen.sprite = _bt_sound_off;
				sound = 0;
			}else{
				_spriteRen.sprite = _bt_sound;
				sound = 1;
			}
			PlayerPrefs.SetInt("sound",sound);
			break;
			default:
			break;
		}
		PlayerPrefs.Save();
	}
}
