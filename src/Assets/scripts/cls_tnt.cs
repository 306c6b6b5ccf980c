/*
 * Handles a TNT crate pinned in place. When the hook or another TNT hits it, it enables its blast
 * circle, starts the explosion animation and sets is_tnt. While the hook's vacham flag is on, it
 * destroys other objects it touches. After one second of exploding it destroys a triggering TNT
 * and hides its own sprite. Once exploding, it removes itself when the rope is back at min_daymoc
 * or the player's action flag is false.
 */
using UnityEngine;

public class cls_tnt : MonoBehaviour {
	private CircleCollider2D circle;
	private GameObject obj;
	private float time;
	private Animator animator;
	private Rigidbody2D rigid;
	private SpriteRenderer spriteRenderer;
	private CircleCollider2D _circle_other;
	private cls_nhanVat script_nhanvat;
	private Vector3 _position;
	// Use this for initialization
	void Start () {
		circle=gameObject.GetComponent<CircleCollider2D>();
		animator=gameObject.GetComponent<Animator>();
		animator.SetBool("is_no",false);
		rigid=gameObject.GetComponent<Rigidbody2D>();
		spriteRenderer=gameObject.GetComponent<SpriteRenderer>();
		script_nhanvat=GameObject.FindGameObjectWithTag("Player").GetComponent<cls_nhanVat>();
		// is_tnt is cleared on load; cls_gameObject reads it to decide draw order.
		PlayerPrefs.SetInt("is_tnt",0);
		_position=transform.position;
	}
	
	// Update is called once per frame
	void Update () {
		// The start position is restored every frame, so physics cannot move the crate.
		transform.position=_position;
		if(obj){
			animator.SetBool("is_no",true);
			time+=Time.deltaTime;
			// obj is the object that set off the blast; a TNT trigger is destroyed after one
			// second.
			if(time>=1){
				if(obj.tag=="tnt"){
					Destroy(obj);
				}
					spriteRenderer.enabled=false;
				if(script_nhanvat.daymoc==script_nhanvat.min_daymoc){
					Destroy(gameObject);
				}
				
			}
		}
		if(gameObject.name=="tnt"&&animator.GetBool("is_no")==true&&script_nhanvat.daymoc==script_nhanvat.min_daymoc){
			Destroy(gameObject);
		}
		if(script_nhanvat.action==false&&animator.GetBool("is_no")==true){
			Destroy(gameObject);
		}
		
	}
	void OnCollisionEnter2D(Collision2D other){
		if(other.gameObject.tag.Equals("singlehook_0")||other.gameObject.tag.Equals("tnt")){

			circle.enabled=true;
			obj=other.gameObject;
			PlayerPrefs.SetInt("is_tnt",1);
			rigidbody2D.isKinematic=false;
		}else{
			cls_singlehook script= GameObject.FindGameObjectWithTag("singlehook_0").GetComponent<cls_singlehook>();
			if(script.vacham==true){
				// The pause and boom objects are spared; every other object touched while vacham
				// is on is destroyed.
				if(other.gameObject==GameObject.Find("pause")||other.gameObject==GameObject.Find("boom")){
					
				}else{
					Destroy(other.gameObject);
				}
				PlayerPrefs.SetInt("is_tnt",0);
			}	
		}
	}
}
