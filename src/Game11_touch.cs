using UnityEngine;

/// <summary>
/// Drag handler; only On_Swipe has any effect.
/// </summary>
public class Game11_touch : MonoBehaviour
{
	public bool canMove1;
	public bool canMove2;
	// Use this for initialization
	void Start () {
		
	}
	
	// Update is called once per frame
	void Update ()
	{
	
	}
	
	/// <summary>
	/// Subscriptions are mirrored in UnsubscribeEvent; add any new handler to both places.
	/// </summary>
	void OnEnable()
	{
		EasyTouch.On_SwipeStart += On_SwipeStart;
		EasyTouch.On_Swipe += On_Swipe;
		EasyTouch.On_SwipeEnd += On_SwipeEnd;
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
		EasyTouch.On_SwipeStart -= On_SwipeStart;
		EasyTouch.On_Swipe -= On_Swipe;
		EasyTouch.On_SwipeEnd -= On_SwipeEnd;
		EasyTouch.On_SimpleTap -= On_SimpleTap;
	}
	private void On_SimpleTap(Gesture gesture)
	{
	}
	
	private void On_SwipeStart(Gesture gesture)
	{
			
	}

	private void On_Swipe(Gesture gesture)
	{
		// The start position gives only the depth; the point is where the finger is now.
		Vector3 vec3= gesture.GetTouchToWorldPoint(gesture.startPosition);
		transform.position = vec3;
		

	}
	
	void On_SwipeEnd(Gesture gesture)
	{
		print(gesture.swipe.ToString());

	}
}
