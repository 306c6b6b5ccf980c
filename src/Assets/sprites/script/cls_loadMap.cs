/*
 * Fills a level scene with objects when it starts. It asks MapManager for the dictionary that
 * belongs to the loaded scene's name. Each key is a 2D coordinate and each value is a prefab name.
 * The matching prefab from obj is instantiated at the world point converted from that key, and the
 * number of entries is kept in _Object.
 */
using UnityEngine;
using System.Collections.Generic;
using Assets.map;

public class cls_loadMap : MonoBehaviour {
	public GameObject[] obj;
	public MapManager map;
	private Dictionary<Vector2, string> loadmap;
	
	public int _Object;
	
	// Use this for initialization
	void Start () {
		map = new MapManager();
		// Only scene names level1 to level40 assign loadmap; any other name leaves it null, and
		// the Count below throws NullReferenceException.
		switch(Application.loadedLevelName){
			case "level1":
				loadmap = map.map1 ();
				break;
			case "level2":
				loadmap = map.map2 ();
				break;
			case "level3":
				loadmap = map.map3 ();
				break;
			case "level4":
				loadmap = map.map4 ();
				break;
			case "level5":
				loadmap = map.map5 ();
				break;
			case "level6":
				loadmap = map.map6 ();
				break;
			case "level7":
				loadmap = map.map7 ();
				break;
			case "level8":
				loadmap = map.map8 ();
				break;
			case "level9":
				loadmap = map.map9 ();
				break;
			case "level10":
				loadmap = map.map10 ();
				break;
			case "level11":
				loadmap = map.map11 ();
				break;
			case "level12":
				loadmap = map.map12 ();
				break;
			case "level13":
				loadmap = map.map13 ();
				break;
			case "level14":
				loadmap = map.map14 ();
				break;
			case "level15":
				loadmap = map.map15 ();
				break;
			case "level16":
				loadmap = map.map16 ();
				break;
			case "level17":
				loadmap = map.map17 ();
				break;
			case "level18":
				loadmap = map.map18 ();
				break;
			case "level19":
				loadmap = map.map19 ();
				break;
			case "level20":
				loadmap = map.map20 ();
				break;
			case "level21":
				loadmap = map.map21 ();
				break;
			case "level22":
				loadmap = map.map22 ();
				break;
			case "level23":
				loadmap = map.map23 ();
				break;
			case "level24":
				loadmap = map.map24 ();
				break;
			case "level25":
				loadmap = map.map25 ();
				break;
			case "level26":
				loadmap = map.map26 ();
				break;
			case "level27":
				loadmap = map.map27 ();
				break;
			case "level28":
				loadmap = map.map28 ();
				break;
			case "level29":
				loadmap = map.map29 ();
				break;
			case "level30":
				loadmap = map.map30 ();
				break;
			case "level31":
				loadmap = map.map31 ();
				break;
			case "level32":
				loadmap = map.map32 ();
				break;
			case "level33":
				loadmap = map.map33 ();
				break;
			case "level34":
				loadmap = map.map34 ();
				break;
			case "level35":
				loadmap = map.map35 ();
				break;
			case "level36":
				loadmap = map.map36 ();
				break;
			case "level37":
				loadmap = map.map37 ();
				break;
			case "level38":
				loadmap = map.map38 ();
				break;
			case "level39":
				loadmap = map.map39 ();
				break;
			case "level40":
				loadmap = map.map40 ();
				break;
		}
		// This counts dictionary entries, including any whose name matches no prefab.
		_Object = loadmap.Count;
		foreach (KeyValuePair<Vector2, string> pair in loadmap) {
			// Keys are divided by 100, with x shifted left by 3.5 and y flipped around 2.2: key
			// (350, 220) lands at (0, 0) and (450, 320) at (1, -1).
			float w = pair.Key.x / 100f - 3.5f;
			float h = 2.2f - pair.Key.y / 100f;
			// A linear search by exact name, where the first matching prefab wins; an entry with
			// no match places nothing.
			foreach(GameObject oob in obj){
				if(oob.name.Equals(pair.Value)){
					Instantiate(oob,new Vector3(w,h,0),Quaternion.identity);
					break;
				}
			}
		}

	}
}
