/*
 * Rolls a lucky bag's contents once, in the first Update after Start: a weighted pick among diem,
 * boom and sucmanh, a weight of 1 to 3, and a point value when diem is picked.
 */
using UnityEngine;
using System.Collections;

public class cls_tuiMayMan : MonoBehaviour {
	public string giatri;
	public int diem;
	public int khoiluong;
	private bool tt = false;
	private ArrayList list = new ArrayList();
	// Use this for initialization
	void Start () {
		// With mayman set, seven extra diem entries raise the chance of points from 5 of 11 to 12
		// of 18.
		if(PlayerPrefs.GetInt("mayman").Equals(1)){
			for(int i=0;i<7;i++){
				list.Add("diem");
			}
		}
		list.Add("diem");
		list.Add("diem");
		list.Add("diem");
		list.Add("diem");
		list.Add("diem");
		list.Add("boom");
		list.Add("boom");
		list.Add("boom");
		list.Add("sucmanh");
		list.Add("sucmanh");
		list.Add("sucmanh");

		list.Sort ();

		tt = true;
	}
	
	// Update is called once per frame
	void Update () {
		if(tt){
			giatri = list[Random.Range(0,list.Count)].ToString();
			// Integer Random.Range excludes the upper bound, so khoiluong is 1 to 3 and diem is
			// 200 to 749 or 40 to 399.
			khoiluong = Random.Range(1,4);
			if(giatri.Equals("diem")){
				if(PlayerPrefs.GetInt("mayman").Equals(1)){
					diem = Random.Range(200,750);
				}else{
					diem = Random.Range(40,400);
				}
				
			}else{
				PlayerPrefs.SetInt("diemCong",0);
			}
			tt = false;
		}
	}
}
