/*
 * Tap handler shared by the code box and every keypad key: it reacts only when EasyTouch reports
 * this object as the one tapped, and the object's own name picks the action, so each key object
 * carries this script under a different name.
 */
using UnityEngine;

public class Game11_box : MonoBehaviour
{
	public SpriteRenderer[] nums;
	public GameObject Mima;
	public GameObject InputGo;

	void OnEnable()
	{
		// Subscribing here and removing the handler in both OnDisable and OnDestroy stops a
		// disabled or destroyed key from receiving taps; removing a handler that is not subscribed
		// does nothing.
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

	void On_SimpleTap(Gesture gesture)
	{
		if (gesture.pickedObject == gameObject)
		{
			if (gameObject.name.Equals("game1box"))
			{
				print(123);
				// The collider is switched off so that the box's ShowMima runs on the first tap
				// only.
				GetComponent<BoxCollider>().enabled = false;
				Mima.GetComponent<Game11_Mima>().ShowMima();
			}

			if (gameObject.name.Equals("1"))
			{
				// Digit keys play the key sound and pass their digit to Game11_Input, which fills
				// the next slot and reshuffles the keys.
				AudioMgr.Instance.PlayClip("Input_sound");
				InputGo.GetComponent<Game11_Input>().InputFun(1);
			}

			if (gameObject.name.Equals("2"))
			{
				AudioMgr.Instance.PlayClip("Input_sound");
				InputGo.GetComponent<Game11_Input>().InputFun(2);
			}

			if (gameObject.name.Equals("3"))
			{
				AudioMgr.Instance.PlayClip("Input_sound");
				InputGo.GetComponent<Game11_Input>().InputFun(3);
			}

			if (gameObject.name.Equals("4"))
			{
				AudioMgr.Instance.PlayClip("Input_sound");
				InputGo.GetComponent<Game11_Input>().InputFun(4);
			}

			if (gameObject.name.Equals("5"))
			{
				AudioMgr.Instance.PlayClip("Input_sound");
				InputGo.GetComponent<Game11_Input>().InputFun(5);
			}

			if (gameObject.name.Equals("6"))
			{
				AudioMgr.Instance.PlayClip("Input_sound");
				InputGo.GetComponent<Game11_Input>().InputFun(6);
			}

			if (gameObject.name.Equals("7"))
			{
				AudioMgr.Instance.PlayClip("Input_sound");
				InputGo.GetComponent<Game11_Input>().InputFun(7);
			}

			if (gameObject.name.Equals("8"))
			{
				AudioMgr.Instance.PlayClip("Input_sound");
				InputGo.GetComponent<Game11_Input>().InputFun(8);
			}

			if (gameObject.name.Equals("9"))
			{
				AudioMgr.Instance.PlayClip("Input_sound");
				InputGo.GetComponent<Game11_Input>().InputFun(9);
			}

			if (gameObject.name.Equals("0"))
			{
				AudioMgr.Instance.PlayClip("Input_sound");
				InputGo.GetComponent<Game11_Input>().InputFun(0);
			}

			if (gameObject.name.Equals("c"))
			{
				// Clear plays its own sound inside InputFunDel.
				InputGo.GetComponent<Game11_Input>().InputFunDel();
			}

			if (gameObject.name.Equals("enter"))
			{
				AudioMgr.Instance.PlayClip("Input_sound");
				InputGo.GetComponent<Game11_Input>().InputEnter();
			}
		}
	}
}
