using UnityEngine;

public class Game6_button : MonoBehaviour {

	public GameObject tuzi;

	void OnEnable() {
		EasyTouch.On_SimpleTap += new EasyTouch.SimpleTapHandler (On_SimpleTap);
	}
	
	void OnDisable(){
		UnsubscribeEvent();
	}
	
	void OnDestroy(){
		UnsubscribeEvent();
	}
	
	void UnsubscribeEvent(){
		EasyTouch.On_SimpleTap -= On_SimpleTap;
		
	}
	void On_SimpleTap(Gesture gesture){
		if(gesture.pickedObject == this.gameObject )
        {
            // The button's name picks which rabbit script tuzi must carry: gobtn for Game6_tuzi,
            // gobtn1 for Game6_tuzi1.
            if (gesture.pickedObject.name.Equals("gobtn"))
            {
                tuzi.GetComponent<Game6_tuzi>().isPlay = true;
            }
            if (gesture.pickedObject.name.Equals("gobtn1"))
            {
                tuzi.GetComponent<Game6_tuzi1>().isPlay = true;
            }
		}
	}
}
