using UnityEngine;
using DG.Tweening;

public class Game6_touch : MonoBehaviour {

	public GameObject tuzi;
	public GameObject wugui;
	public SpriteRenderer sr;
    public bool tuzibuff;

	void OnEnable() {
        // Re-armed on every enable, so the rabbit penalty fires at most once per enable.
        tuzibuff = true;
		EasyTouch.On_SimpleTap += new EasyTouch.SimpleTapHandler (On_SimpleTap);
	    EasyTouch.On_DoubleTap += new EasyTouch.DoubleTapHandler(On_DoubleTap);
	}
	
	void OnDisable(){
		UnsubscribeEvent();
	}
	
	void OnDestroy(){
		UnsubscribeEvent();
	}
	
	void UnsubscribeEvent(){
		EasyTouch.On_SimpleTap -= On_SimpleTap;
	    EasyTouch.On_DoubleTap -= On_DoubleTap;
		
	}
	void On_DoubleTap(Gesture gesture){
	
	}
	void On_SimpleTap(Gesture gesture){
		if(gesture.pickedObject == this.gameObject &&  gesture.pickedObject.name.Equals("dingzi")){
            AudioMgr.Instance.PlayClip("drag_end");
		    // Destroying this object also removes its trigger, so the rabbit can pass afterwards;
		    // OnDestroy then unsubscribes.
		    Destroy(gesture.pickedObject);
		}
	}

	void OnTriggerEnter(Collider col){
        
        if (col.gameObject.name.Equals("tuzi") && tuzibuff)
        {
            tuzibuff = false;
            AudioMgr.Instance.PlayClip("game6_dead");
            tuzi.GetComponent<SpriteRenderer>().sprite = sr.sprite;
            tuzi.GetComponent<Game6_tuzi>().Stop();
            wugui.GetComponent<Game6_wugui>().Stop();
            EventManager._instance.SendEvent(EventDef.ButtonEvent.WrongAnswer,null,null);
        }
        if (col.gameObject.name.Equals("wugui"))
        {
            wugui.GetComponent<Game6_wugui>().Stop();
        }
	}
}
