/*
 * Makes a sprite act as a button: a click swaps in the optional pressed sprite, sets PlayerPrefs
 * flags based on the GameObject's name, and loads the scene in strScene.
 */
using UnityEngine;
using System.Collections;

public class cls_button : MonoBehaviour {
	public Sprite _click;
	public string strScene;
	private SpriteRenderer _spriteRen;
	private cls_nhanVat _script_nhanvat;

	// Use this for initialization
	void Start () {
		_spriteRen = gameObject.GetComponent<SpriteRenderer> ();
		_spriteRen.sortingOrder = 5;
		PlayerPrefs.SetInt ("btnNext", 0);
	}
	void OnMouseDown(){
		Hashtable hashtable = new Hashtable ();
		hashtable.Add ("x", 90);
		hashtable.Add ("time", 2);
		hashtable.Add ("oncomplete", "load");
		if (_click) {
			_spriteRen.sprite = _click;
		}
		switch (gameObject.name) {
		case "btn_play":
			PlayerPrefs.SetInt ("_loadLevel", 0);
			break;
		case "btn_next":
			PlayerPrefs.SetInt ("btnNext", 1);
			break;
				default:
				break;
		}
		// btn_next sets btnNext to 1 just before this check, so it never loads strScene here; any
		// other name loads it.
		if (PlayerPrefs.GetInt ("btnNext") == 0) {
			Application.LoadLevel (strScene);
		}

	}
}
