/*
 * Keeps a pickable object's rigidbody kinematic every frame. While the hook's vacham flag is on,
 * it sets the object's draw order. Otherwise it switches the hook's own rigidbody between
 * kinematic and physics-driven, using the player script's _return flag and rope length.
 */
using UnityEngine;

public class cls_gameObject : MonoBehaviour {
	private GameObject moc;
	private bool isMine;
	private cls_singlehook script;
	private Rigidbody2D rigid;
	private SpriteRenderer spriteRen;
	private cls_nhanVat _script_nhanvat;
	void Start () {
		isMine = false;
		moc = GameObject.FindGameObjectWithTag("singlehook_0");
		script = moc.GetComponent<cls_singlehook>();
		rigid = gameObject.GetComponent<Rigidbody2D>();
		spriteRen = gameObject.GetComponent<SpriteRenderer>();
		_script_nhanvat=GameObject.FindGameObjectWithTag("Player").GetComponent<cls_nhanVat>();

	}
	void Update () {
		try{
		if(script.vacham){
			// is_tnt is written by cls_tnt; draw order is only adjusted when no TNT blast is
			// active.
			if(PlayerPrefs.GetInt("is_tnt").Equals(0)){
			// isMine comes from collisions, so an object the hook has touched draws at order 3,
			// above mouse1 and mouse2 objects at 1 and all other objects at 0.
			if(isMine==false){
					if(gameObject.tag.Equals("mouse1")||gameObject.tag.Equals("mouse2")){
						spriteRen.sortingOrder=1;
					}else{
						spriteRen.sortingOrder=0;
					}
			}else{
				spriteRen.sortingOrder=3;
			}

			rigid.isKinematic=true;
			}else{
				rigid.isKinematic=true;
			}
		}else{

			rigid.isKinematic=true;

				// The hook is held kinematic while returning or once daymoc has shrunk to
				// min_daymoc; otherwise physics moves it.
				if(_script_nhanvat._return==true||_script_nhanvat.daymoc<=_script_nhanvat.min_daymoc){
				script.rigid.isKinematic=true;
				}else{
				script.rigid.isKinematic=false;
				}
		}
		}catch{
		}
	}
	void OnCollisionEnter2D(Collision2D other){
		
		// Any other collision clears isMine, so only the most recent contact counts.
		if (other.gameObject.Equals(GameObject.FindGameObjectWithTag("singlehook_0"))) {
			isMine=true;
		}else{
			isMine=false;
		}
	}

}
