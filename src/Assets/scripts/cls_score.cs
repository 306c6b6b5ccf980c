/*
 * Reads the saved players and scores from PlayerPrefs into "score<TAB>name" rows sorted highest
 * first, and OnGUI rebuilds and draws them every frame as numbered bold labels 36 pixels apart.
 */
using UnityEngine;
using System.Collections.Generic;

public class cls_score : MonoBehaviour {
	// moi dong "diem\tten", diem cao nhat truoc
	public string[] _arrScore(){
		List<string> list = new List<string>();
		for(int i = 0; i < PlayerPrefs.GetInt("soluong"); i++){
			string ten = PlayerPrefs.GetString("nguoichoi" + i.ToString());
			list.Add(PlayerPrefs.GetInt(ten).ToString() + "\t" + ten);
		}
		list.Sort((a, b) => int.Parse(b.Split('\t')[0]).CompareTo(int.Parse(a.Split('\t')[0])));
		if(list.Count == 0){
			// Keeps one row when nothing is saved, so diem[1] in OnGUI exists; that row shows as
			// "1.    0".
			list.Add("0\t");
		}
		return list.ToArray();
	}
	void OnGUI(){
		string[] arr = _arrScore();
		for(int i = 0; i < arr.Length; i++){
			string[] diem = arr[i].Split('\t');
			GUI.Label(new Rect(Screen.width * 0.3f, Screen.height * 0.2f + i * 36, Screen.width * 0.4f, 36), (i + 1).ToString() + ". " + diem[1] + "   " + diem[0], new GUIStyle{fontSize = 23, fontStyle = FontStyle.Bold});
		}
	}
}
