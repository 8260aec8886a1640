/*
 * Routes left clicks on named colliders to control actions. The gplus, gmin, splus, smin and enter
 * names call the Game5_buttons reference and play a button sound. W, A, S and D call the
 * Game12_thief component on the theif object and play a run sound. While input is open, each frame
 * tests a ray from the main camera through the cursor. A handled click closes input for about 0.1
 * seconds, after which Update reopens it.
 */
using UnityEngine;
using DG.Tweening;

public class Common_button : MonoBehaviour {
	public Game5_buttons buttons;
	public int index;
	public GamePauseButton btn;
	public bool inputBuff = true;
	public GameObject theif;
	public float t = 0;
	/// <summary>
	/// Seeding t with 0.1 here makes even the first lockout last about 0.1 seconds.
	/// </summary>
	void Start () {
		t=0.1f;
		inputBuff=true;
	}
	void Update(){
		if(!inputBuff){
			t-=Time.deltaTime;
			if(t<=0){
				t=0.1f;
				inputBuff=true;
			}
		}
		
		if(inputBuff){
			Ray ray=Camera.main.ScreenPointToRay(Input.mousePosition);
			RaycastHit hit;
			bool isCollider=Physics.Raycast(ray,out hit);
			if(Input.GetMouseButtonDown(0)&&isCollider&&hit.collider.name.Equals("gplus")){
				AudioMgr.Instance.PlayClip("button_sound");
				buttons.GPlus();
				inputBuff=false;
			}
			if(Input.GetMouseButtonDown(0)&&isCollider&&hit.collider.name.Equals("gmin")){
				AudioMgr.Instance.PlayClip("button_sound");
				buttons.GMin();
				inputBuff=false;
			}
			if(Input.GetMouseButtonDown(0)&&isCollider&&hit.collider.name.Equals("splus")){
				AudioMgr.Instance.PlayClip("button_sound");
				buttons.SPlus();
				inputBuff=false;
			}
			if(Input.GetMouseButtonDown(0)&&isCollider&&hit.collider.name.Equals("smin")){
				AudioMgr.Instance.PlayClip("button_sound");
				buttons.SMin();
				inputBuff=false;
			}
			if(Input.GetMouseButtonDown(0)&&isCollider&&hit.collider.name.Equals("enter")){
				AudioMgr.Instance.PlayClip("button_sound");
				buttons.Enter();
				inputBuff=false;
			}
			if(Input.GetMouseButtonDown(0)&&isCollider&&hit.collider.name.Equals("enter1")){
				AudioMgr.Instance.PlayClip("button_sound");
				buttons.Enter1();
				inputBuff=false;
			}
			if(Input.GetMouseButtonDown(0)&&isCollider&&hit.collider.name.Equals("enter2")){
				AudioMgr.Instance.PlayClip("button_sound");
				buttons.Enter2();
				inputBuff=false;
			}
			if(Input.GetMouseButtonDown(0)&&isCollider&&hit.collider.name.Equals("W")){
				AudioMgr.Instance.PlayClip("game6_run");
				// The component is looked up on theif at each click, so that object must carry
				// Game12_thief or the call fails.
				theif.GetComponent<Game12_thief>().SetW();
				inputBuff=false;
			}
			if(Input.GetMouseButtonDown(0)&&isCollider&&hit.collider.name.Equals("S")){
				AudioMgr.Instance.PlayClip("game6_run");
				theif.GetComponent<Game12_thief>().SetS();
				inputBuff=false;
			}
			if(Input.GetMouseButtonDown(0)&&isCollider&&hit.collider.name.Equals("A")){
				AudioMgr.Instance.PlayClip("game6_run");
				theif.GetComponent<Game12_thief>().SetA();
				inputBuff=false;
			}
			if(Input.GetMouseButtonDown(0)&&isCollider&&hit.collider.name.Equals("D")){
				AudioMgr.Instance.PlayClip("game6_run");
				theif.GetComponent<Game12_thief>().SetD();
				inputBuff=false;
			}
		}
	}
	/// <summary>
	/// Callable from outside: it logs a marker and starts the same lockout as a handled click, so
	/// ray clicks are ignored until the countdown ends.
	/// </summary>
	public void plus(){
		print("+");
		inputBuff=false;
	}
	/// <summary>
	/// Same lockout as plus, with a different log marker.
	/// </summary>
	public void min(){
		print("-");
		inputBuff=false;
	}
}
