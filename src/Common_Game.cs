/*
 * Turns left clicks on named 3D colliders into calls on the mini-game components wired in the
 * Inspector. While input is open, each frame casts a ray from the main camera through the cursor,
 * and the name of the collider it hits picks the handler. Every handled click closes input, and
 * Update reopens it after a countdown. The game23buff flag is shared by the shu, men and tizi
 * branches.
 */
using UnityEngine;
using DG.Tweening;

public class Common_Game : MonoBehaviour {
	public Game5_buttons buttons;
	public GamePauseButton btn;
	public Game3_PutHitArea putHit;
	public Game15_touch jiangshi;
	public Game18_touch game18_1;
	public Game18_touch game18_2;
	public Game23_touch game23_1;
	public Game23_touch game23_2;
	public Game23_touch game23_3;
	/// <summary>
	/// Gate for click handling: every branch below clears it, and the countdown in Update restores
	/// it.
	/// </summary>
	public bool inputBuff = true;
	public float t = 0;
	public bool game23buff;
	void Start () {
		game23buff=true;
	}
	void Update(){
		// With t at its initial 0, the first lockout ends on the next frame. After that t is reset
		// to 0.1, so later clicks are ignored for about 0.1 seconds.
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
			if(Input.GetMouseButtonDown(0)&&isCollider&&hit.collider.name.Equals("area")){
				AudioMgr.Instance.PlayClip("game3_hit");
				putHit.hitperson(Camera.main.ScreenToWorldPoint(Input.mousePosition));
				inputBuff=false;
			}
			if(Input.GetMouseButtonDown(0)&&isCollider&&hit.collider.name.Equals("dingzi")){
				Destroy(hit.collider.gameObject);
				inputBuff=false;
			}
			if(Input.GetMouseButtonDown(0)&&isCollider&&hit.collider.name.Equals("jiangshi")){
				AudioMgr.Instance.PlayClip("game15_hit");
				jiangshi.Hit();
				inputBuff=false;
			}
			if(Input.GetMouseButtonDown(0)&&isCollider&&hit.collider.name.Equals("carlight")){
				print(123);
				GetComponent<Game17_touch>().SetLight();
				inputBuff=false;
			}
			if(Input.GetMouseButtonDown(0)&&isCollider&&hit.collider.name.Equals("use3")){
				print(321);
				GetComponent<Game17_touch>().SetUse3();
				inputBuff=false;
			}
			if(Input.GetMouseButtonDown(0)&&isCollider&&hit.collider.name.Equals("shexiangtou1")){
				game18_1.SetWarning();
				inputBuff=false;
			}
			if(Input.GetMouseButtonDown(0)&&isCollider&&hit.collider.name.Equals("shexiangtou2")){
				game18_2.SetWarning();
				inputBuff=false;
			}
			// Clicking shu or tizi clears game23buff, which then blocks all three of these
			// branches. Clicking men leaves it set, so men can fire again after each cooldown.
			if(Input.GetMouseButtonDown(0)&&isCollider&&hit.collider.name.Equals("shu")&&game23buff){
				game23buff=false;
				game23_1.setshu();
				inputBuff=false;
			}
			if(Input.GetMouseButtonDown(0)&&isCollider&&hit.collider.name.Equals("men")&&game23buff){
				game23_2.setmen();
				inputBuff=false;
			}
			if(Input.GetMouseButtonDown(0)&&isCollider&&hit.collider.name.Equals("tizi")&&game23buff){
				game23buff=false;
				game23_3.settizi();
				inputBuff=false;
			}
		}
	}
}
