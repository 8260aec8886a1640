/*
 * Listens for EasyTouch taps on this object while enabled, and through hitperson passes a world
 * position to the Game3_Pos component on the hit object, then triggers it.
 */
using UnityEngine;

public class Game3_PutHitArea : MonoBehaviour {

	public GameObject hit;
	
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

    void On_SimpleTap(Gesture gesture)
    {
        if (gesture.pickedObject == this.gameObject && gesture.pickedObject.name.Equals("area"))
        {
        }
	}
	/// <summary>
	/// SetPosition runs before hit on the same Game3_Pos, so hit must carry that component.
	/// </summary>
	public void hitperson(Vector3 position){
		
		hit.GetComponent<Game3_Pos> ().SetPosition (position);
		hit.GetComponent<Game3_Pos>().hit();
	}
}
