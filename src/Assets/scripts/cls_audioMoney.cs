/*
 * Holds the coin AudioSource and publishes this component through the static Instance in Start.
 */
using UnityEngine;

public class cls_audioMoney : MonoBehaviour {
	public static cls_audioMoney Instance;
	public AudioSource AudioCoin;
	void Start () {
		Instance = this;
	}

}
