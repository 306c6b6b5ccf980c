/*
 * Runs while a loading scene is shown. On start it defaults missing music and sound flags to on.
 * On a first run it writes fixed values under keys level1 to level40 and creates score1 to score40
 * at 0 where they are missing. After about 3.4 seconds it loads the "menu" scene.
 */
using UnityEngine;

public class cls_loading : MonoBehaviour {
	private float time;
	// Use this for initialization
	void Start () {
		time = 0f;
		if(!PlayerPrefs.HasKey("music")){
			PlayerPrefs.SetInt("music",1);
		}
		if(!PlayerPrefs.HasKey("sound")){
			PlayerPrefs.SetInt("sound",1);
		}
		// loadScoreLevel is a once-only flag: when missing it becomes 1 so the block below runs,
		// and the block then sets it to 0 so later launches skip it.
		if(!PlayerPrefs.HasKey("loadScoreLevel")){
			PlayerPrefs.SetInt("loadScoreLevel",1);
		}
		if(PlayerPrefs.GetInt("loadScoreLevel").Equals(1)){
			PlayerPrefs.SetInt("level1",650);
			PlayerPrefs.SetInt("level2",1190);
			PlayerPrefs.SetInt("level3",2000);
			PlayerPrefs.SetInt("level4",3080);
			PlayerPrefs.SetInt("level5",4430);
			PlayerPrefs.SetInt("level6",6050);
			PlayerPrefs.SetInt("level7",7940);
			PlayerPrefs.SetInt("level8",10100);
			PlayerPrefs.SetInt("level9",12530);
			PlayerPrefs.SetInt("level10",15230);
			PlayerPrefs.SetInt("level11",18200);
			PlayerPrefs.SetInt("level12",21340);
			PlayerPrefs.SetInt("level13",24650);
			PlayerPrefs.SetInt("level14",28130);
			PlayerPrefs.SetInt("level15",31780);
			PlayerPrefs.SetInt("level16",35600);
			PlayerPrefs.SetInt("level17",39590);
			PlayerPrefs.SetInt("level18",43750);
			PlayerPrefs.SetInt("level19",48080);
			PlayerPrefs.SetInt("level20",52580);
			PlayerPrefs.SetInt("level21",57250);
			PlayerPrefs.SetInt("level22",61920);
			PlayerPrefs.SetInt("level23",66590);
			PlayerPrefs.SetInt("level24",71260);
			PlayerPrefs.SetInt("level25",75930);
			PlayerPrefs.SetInt("level26",80600);
			PlayerPrefs.SetInt("level27",85270);
			PlayerPrefs.SetInt("level28",89940);
			PlayerPrefs.SetInt("level29",94610);
			PlayerPrefs.SetInt("level30",99280);
			PlayerPrefs.SetInt("level31",103950);
			PlayerPrefs.SetInt("level32",108670);
			PlayerPrefs.SetInt("level33",113440);
			PlayerPrefs.SetInt("level34",118260);
			PlayerPrefs.SetInt("level35",123130);
			PlayerPrefs.SetInt("level36",128050);
			PlayerPrefs.SetInt("level37",133020);
			PlayerPrefs.SetInt("level38",138040);
			PlayerPrefs.SetInt("level39",143110);
			PlayerPrefs.SetInt("level40",148230);
			// Existing scores are kept; only missing keys from score1 to score40 are created.
			for(int i = 0; i < 40; i++){
				if(!PlayerPrefs.HasKey("score"+(i+1).ToString())){
					PlayerPrefs.SetInt("score"+(i+1).ToString(),0);
				}
			}
			PlayerPrefs.SetInt("loadScoreLevel",0);
		}
	}
	
	// Update is called once per frame
	void Update () {
		// Time accumulates until it reaches 3.4 s, about 204 frames at 60 fps; from then on,
		// LoadLevel is requested on every frame until the scene changes.
		if(time <= 3.4f){
			time += Time.deltaTime;
		}
		if(time >= 3.4f){
			Application.LoadLevel("menu");
		}
	}
}
