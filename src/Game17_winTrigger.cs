using UnityEngine;

/// <summary>
/// Collects three completion flags; the level passes only when all are true at a call to winTri.
/// </summary>
public class Game17_winTrigger : MonoBehaviour {
	public bool isWin1;//是否达成目的，放入燃料
	public bool isWin2;//放入电池
	public bool isWin3;//放入天线

	public GameObject car;//一切正确后停下的车
	// Use this for initialization
	void Start () {
		isWin1=false;
		isWin2=false;
		isWin3=false;
	}
	
	// Update is called once per frame
	void Update () {
	
	}
	
	/// <summary>
	/// Must be called after each flag change, since Update never checks the flags.
	/// </summary>
	public void winTri() //三个都完成时，停车并通关
	{
		if(isWin1&&isWin2&&isWin3)
		{
			car.GetComponent<Rigidbody>().velocity=Vector3.zero;
			car.GetComponent<Game17_Car>().nowVelocity=Vector3.zero;
			// GameWinIn is the level-complete event, sent once per qualifying call.
			EventManager._instance.SendEvent(EventDef.ButtonEvent.GameWinIn);//通关
		}
	}
}
