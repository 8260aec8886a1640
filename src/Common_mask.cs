/*
 * Handles clicks on the pause overlay with a ray through the UI camera. A hit on the mask collider
 * calls SetGameGo on the pause button. A hit on pause only starts the 0.1-second input lockout.
 */
using UnityEngine;
using DG.Tweening;

public class Common_mask : MonoBehaviour {
	public int index;
	public GamePauseButton btn;
	public bool inputBuff = true;
	public float t = 0;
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
			Ray ray=UICamera.mainCamera.ScreenPointToRay(Input.mousePosition);
			RaycastHit hit;
			bool isCollider=Physics.Raycast(ray,out hit);
			if(Input.GetMouseButtonDown(0)&&isCollider&&hit.collider.name.Equals("pause")){
				inputBuff=false;
			}
			if(Input.GetMouseButtonDown(0)&&isCollider&&hit.collider.name.Equals("mask")){
				btn.SetGameGo();
				inputBuff=false;
			}
		}
	}
}
