/*
 * Shows the stored boom count each frame and hides the boom icon when none are left; clicking the
 * icon asks for a boom by setting the btnBoom key in PlayerPrefs.
 */
using UnityEngine;

public class cls_boom : MonoBehaviour {
	public GameObject _go_countBoom,_go_boom,_go_player;
	private cls_nhanVat _script_nhanvat;
	void Start () {
		_script_nhanvat=_go_player.GetComponent<cls_nhanVat>();
	}
	void Update () {
		_go_countBoom.GetComponent<TextMesh>().text=PlayerPrefs.GetInt("boom").ToString();
		if(PlayerPrefs.GetInt("boom")<=0)
		{
			// A zero scale hides the icon for a count of zero or below; any positive count
			// restores full size.
			_go_boom.transform.localScale=new Vector3(0,0,0);
		}else{
			_go_boom.transform.localScale=new Vector3(1,1,1);
		}

	}
	void OnMouseDown(){
		if(PlayerPrefs.GetInt("boom").Equals(0)==false){
				// The request is raised only while the player has time left and the player's
				// vacham flag is true.
				if(_script_nhanvat.thoigian>0){
					if(_script_nhanvat.vacham==true){
					PlayerPrefs.SetInt("btnBoom",1);
					}
				}
		}

	}
}
