/*
 * Tap handler for the thief controls and a breakable obstacle; the tapped object's own name
 * selects the action.
 */
using UnityEngine;

public class Game12_touch : MonoBehaviour {
	public int index;
	public Game12_thief thief;
	void OnEnable()
	{
		EasyTouch.On_SimpleTap += On_SimpleTap;
	}
	
	void OnDisable()
	{
		UnsubscribeEvent();
	}
	
	void OnDestroy()
	{
		UnsubscribeEvent();
	}
	
	void UnsubscribeEvent()
	{
		EasyTouch.On_SimpleTap -= On_SimpleTap;
	}
	private void On_SimpleTap(Gesture gesture)
	{
		if (gesture.pickedObject == gameObject)
		{
			if (gameObject.name.Equals("touchobstacle"))
			{
				// With index starting at 0, the fourth tap increments to 4 and the fifth destroys
				// the obstacle.
				if (index > 3)
				{
					Destroy(gameObject);
				}
				else
				{
					index += 1;
				}
				
			}

			if (gameObject.name.Equals("W"))
			{
				// The W, S, A and D keys only raise flags; Game12_thief reads them in its next
				// Update and clears them at the end of it.
				thief.SetW();
				
			}
			if (gameObject.name.Equals("S"))
			{
				
				thief.SetS();
			}
			if (gameObject.name.Equals("A"))
			{
				
				thief.SetA();
			}
			if (gameObject.name.Equals("D"))
			{
				
				thief.SetD();
			}
		}
	}
}
