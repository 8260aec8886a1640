/*
 * Drives a counter that starts at 1 and shows nums[index] in indexnums on every unpaused frame.
 * After RunStart, index rises every 1.5 seconds, or after 0.5 seconds when boxs[index] is false.
 * When the rising counter reaches highnum (7), a falling phase begins that lowers index every 0.5
 * seconds and calls Fail at 1. RunStop sends GameWinIn if index is exactly 8 and GameDefeatIn
 * otherwise, and it stops both phases.
 */
using UnityEngine;

public class Game21_Manager : MonoBehaviour , IEventListener {
	public int index;
	public SpriteRenderer indexnums;
	public SpriteRenderer[] nums;
	/// <summary>
	/// boxs is indexed by the current index, so a false entry shortens the wait at that step.
	/// </summary>
	public bool[] boxs=new bool[10];//判断那个盒子中是否有东西
	public bool isStart;
	public bool isDrop;
	public int highnum;
	public float t;
		public bool UIPause;
		
	// Use this for initialization
	void Start () {
		index=1;
		highnum=7;//有炸弹的箱子

		UIPause=true;
		
		EventManager._instance.AttachEventListener(EventDef.ButtonEvent.DoingBegin, this);//游戏开始 OnGameResume
		EventManager._instance.AttachEventListener(EventDef.ButtonEvent.DoingStop, this); //游戏暂停事件OnGamePause
	}
	
	// Update is called once per frame
	void Update () {
		
		if(UIPause)
		{
			if(isStart)
			{
				t+=Time.deltaTime;
				// For example, with boxs[3] false, index moves from 3 to 4 after 0.5 seconds; with
				// boxs[3] true, it waits the full 1.5 seconds.
				if(t>=0.5f&&!boxs[index])
				{	//[索引值为->名字i-1]
					// The highnum check runs only when the step timer fires. The counter therefore
					// stays at 7 for one more step, then stops rising and begins to fall with t
					// reset.
					if(index==highnum)//箱子1到7，对应数组 0到6。i-1=底下的箱子（包括本身high1号箱子）
					{
						isStart=false;
						Drop();
						t=0;
					}
					else
					{
						index++;
						t=0;
					}
				}
				if(t>=1.5f)	//凑齐一共三句话的时间
				{
					
					if(index==highnum)//箱子1到7，对应数组 0到6。i-1=底下的箱子（包括本身high1号箱子）
					{
						isStart=false;
						Drop();
						t=0;
					}
					else
					{
						index++;
						t=0;
					}
				}
				
			}
			// Each 0.5 seconds lowers index by one, so falling from 7 to 1 takes 3 seconds and
			// ends in Fail.
			if(isDrop)
			{
				t+=Time.deltaTime;
				if(t>=0.5f)
				{
					t=0;
					index--;
					if(index==1)
					{
						isDrop=false;
						Fail();
					}
				}
			}
			// Because index reaches 7 here, nums needs entries up to at least index 7.
			SetPic(index);
		}
		
	}	
	
	public void RunStart()
	{
		isStart=true;//上升
	}
	public void RunStop()
	{
		//pass过关
		if(index==8)
		{
			EventManager._instance.SendEvent(EventDef.ButtonEvent.GameWinIn);
		}
		//fail失败
		else
		{
			EventManager._instance.SendEvent(EventDef.ButtonEvent.GameDefeatIn);
		}
		isStart=false;//start设置成false，表示停止上升
		isDrop=false;
	}
	public void Drop()
	{
		isDrop=true;//运行下落过程的代码
	}
	public void Fail()//死亡代码
	{
		EventManager._instance.SendEvent(EventDef.ButtonEvent.GameDefeatIn);
	}
	//6.设置代码
	public void SetPic(int i)
	{
		indexnums.sprite=nums[i].sprite;
	}	
	
	
	public bool HandleEvent(int id, object param1, object param2)
	{
		switch (id)
		{
		case (int)EventDef.ButtonEvent.DoingStop:
			UIPause = false;
			return false;
		case (int)EventDef.ButtonEvent.DoingBegin:
			UIPause = true;
			return false;
		}
		return false;
	}
	
	public int EventPriority()
	{
		return 1;
	}
	
}
