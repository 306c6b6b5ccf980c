/*
 * Pages an object vertically through six fixed positions in response to mouse drags. The press and
 * release heights decide the direction. A PlayerPrefs "move" flag limits each drag to one step.
 * Every frame, the object then glides toward the target y that belongs to the current position
 * index _vitri.
 */
using UnityEngine;

public class cls_help : MonoBehaviour {
	public Texture2D btn_up;
	public Texture2D btn_down;
	
	private float _startInput;
	private float _stopInput;
	private float _max;
	private float _min;
	private Vector3 _new_position;
	
	private bool _cham;
	private bool _down;
	private bool _up;
	
	private Rect _rec_layout;
	
	private float _w;
	private float _h;
	
	private int _vitri;
	
	private float _lengt_move;
	
	private bool _stateMove;
	// Use this for initialization
	void Start () {
		_vitri = 1;
		_rec_layout = new Rect (0f, 0f, 50f, Screen.height * 0.4f);
		_min = gameObject.transform.position.y;
		_max = gameObject.transform.renderer.bounds.size.y + _min;
	}
	// Update is called once per frame
	void Update () {
		if (Input.GetMouseButtonDown (0)) {
			_startInput = 0;
			_stopInput = 0;
			_lengt_move = 0f;
			_startInput = Input.mousePosition.y;
			PlayerPrefs.SetInt("move",1);
			_stateMove = false;
		}
		if (Input.GetMouseButtonUp (0)) {
			_stopInput = 0;
			_stopInput = Input.mousePosition.y;
			_stateMove = true;
		}
		// "move" is set on press and cleared after one successful step, so a single release
		// changes _vitri by at most one.
		if(PlayerPrefs.GetInt("move") == 1){
			// Screen y grows upward, so a start above the stop is a downward drag, which advances
			// the index; for example, pressing at 400 and releasing at 250 takes _vitri from 2 to
			// 3, clamped at 6.
			if(_startInput > _stopInput && _stateMove == true){
					if(_vitri >= 6){
						_vitri = 6;
					}else{
						_vitri ++;
						_stateMove = false;
						PlayerPrefs.SetInt("move",0);
					}
			}
			if(_startInput < _stopInput && _stateMove == true){
					
					if(_vitri <= 1){
						_vitri = 1;
					}else{
						_vitri --;
						_stateMove = false;
						PlayerPrefs.SetInt("move",0);
					}
			}
		}
		// Moves at most 10 world units per second toward the target, which the switch below maps
		// from _vitri 1..6 to y -6.9 through 6.9.
		gameObject.transform.position = Vector3.MoveTowards (gameObject.transform.position, _new_position, Time.deltaTime  * 10f);
		switch(_vitri){
			case 1:
			_new_position = new Vector3(0,-6.9f,0);
			break;
			case 2:
			_new_position = new Vector3(0,-4.4f,0);
			break;
			case 3:
			_new_position = new Vector3(0,-1f,0);
			break;
			case 4:
			_new_position = new Vector3(0,2.4f,0);
			break;
			case 5:
			_new_position = new Vector3(0,5.6f,0);
			break;
			case 6:
			_new_position = new Vector3(0,6.9f,0);
			break;
		}

	}		
}
