/*
 * Clicking this object sets the shared isPause key in PlayerPrefs to 1.
 */
using UnityEngine;

public class cls_buttonPlayer : MonoBehaviour {
	void OnMouseDown(){
		PlayerPrefs.SetInt("isPause",1);
	}
}
