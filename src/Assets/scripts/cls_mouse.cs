/*
 * Walks the object back and forth along local x, turning around past ±3, and sends the current
 * direction to the Animator through the sangphai bool.
 */
using UnityEngine;

public class cls_mouse : MonoBehaviour {
	public Color color;
	private Animator animator;
	private bool sangphai;
	private SpriteRenderer sprite;
	void Start () {
		sangphai = false;
		animator = gameObject.GetComponent<Animator>();
		animator.SetBool("sangphai", false);
		sprite = gameObject.GetComponent<SpriteRenderer>();
	}
	void Update () {
		sprite.sortingOrder = 3;
		if (sangphai == false){
			// Translate moves one unit per second in the object's local space.
			transform.Translate(Vector3.left * Time.deltaTime);
			animator.SetBool("sangphai", false);
		}else{
			transform.Translate(Vector3.right * Time.deltaTime );
			animator.SetBool("sangphai", true);
		}
		// The turn is checked after the move, so the object can pass ±3 by one frame's step before
		// it reverses.
		if (gameObject.transform.localPosition.x > 3) {
			sangphai= false;
		}
		else if (gameObject.transform.localPosition.x < -3) {
			sangphai = true;
		}

	}
}
