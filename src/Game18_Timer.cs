/*
 * Runs a timed round. While the round is not paused, t counts up. At 4 seconds the mission hint
 * hides and this sprite fades in to reveal the button. Between 7 and 8 seconds the light shows if
 * the camera is set, and at 9 seconds the round ends on its own. Pressing the button calls
 * btnEvent, which ends the round early and decides isWin from the press time and the flags on
 * Game18_winTrigger. Either ending fades the sprite out, and Defeat then sends the win or defeat
 * event. Pause and resume arrive through HandleEvent.
 */
using UnityEngine;
using DG.Tweening;//DoTweening

public class Game18_Timer : MonoBehaviour, IEventListener {
	public float t;
	public bool com1;
	public bool timeover;
	public GameObject btn;
	public GameObject btn_off;
	public GameObject light;
	public Game18_winTrigger winTri;
	public GameObject thief;
	public GameObject bicycle;
	/// <summary>
	/// UIPause is true while the round runs; DoingStop sets it false, and t then stops counting.
	/// </summary>
	public bool UIPause;
	public bool isWin;

	// Use this for initialization
	void Start () {
		isWin=false;
		UIPause=true;
		com1=true;
		timeover=false;
		EventManager._instance.AttachEventListener(EventDef.ButtonEvent.DoingBegin, this);//游戏开始 OnGameResume
		EventManager._instance.AttachEventListener(EventDef.ButtonEvent.DoingStop, this); //游戏暂停事件OnGamePause
	}
	
	// Update is called once per frame
	void Update () {
		if(UIPause)
		{
			t+=Time.deltaTime;
			//4秒后隐藏任务提示
			if(t>=4f&&com1==true)
			{
				GameObject.Find("UI Root/UIParent/Mission1").gameObject.SetActive(false);
				com1=false;
				//效果 1秒淡入  setBtn表示完成后向下执行的指令
				GetComponent<SpriteRenderer>().DOFade(1f,1f).OnComplete(setBtn);//DOFade(float to, float duration);
			}
			// Once t reaches 8, this check and the next one both pass and the second one wins. So
			// the light is on only from 7 to 8 seconds, and after that btn_off shows again.
			if(t>=7f&&!timeover&&winTri.isWin1)
			{
				
				btn_off.SetActive(false);
				light.SetActive(true);
			}
			if(t>=8f&&!timeover&&winTri.isWin1)
			{
				
				btn_off.SetActive(true);
				light.SetActive(false);
			}
			// Both this check and btnEvent set timeover, so the ending fade starts only once.
			if(t>=9f&&!timeover)//描述时间结束，一旦超时，自动调用结束程序
			{
				
				btn_off.SetActive(false);
				bicycle.SetActive(false);
				light.SetActive(false);
				btn.SetActive(false);
				//效果
				GetComponent<SpriteRenderer>().DOFade(0f,1f).OnComplete(Defeat);
				timeover=true;
				
			}
		}
		

		

	}
	
	
	
	
	//显示哪个最终结局的脚本判断
	public void Defeat()
	{
		// Defeat runs only as the fade-out's completion callback, so the result is sent one second
		// after the round ends.
		if(isWin)//抓到小偷则通关
		{
			EventManager._instance.SendEvent(EventDef.ButtonEvent.GameWinIn);//OnCompleted
		}
		else//失败
		{
			EventManager._instance.SendEvent(EventDef.ButtonEvent.GameDefeatIn);//OnFailed
		}
	}
	public void setBtn()
	{
		btn.SetActive(true);
		btn_off.SetActive(true);
		
	}
	
	/// <summary>
	/// The first block ends the round. The windows below then set isWin from the value of t at the
	/// press. For example, a press at t=7.5 with isWin2 true shows the thief and wins. A press at
	/// t=5 without isWin2 hides the bicycle. A press at exactly 7 falls into both windows, and the
	/// second window decides.
	/// </summary>
	public void btnEvent()
	{
		if(!timeover)
		{
			btn_off.SetActive(false);
			light.SetActive(false);
			btn.SetActive(false);
			GetComponent<SpriteRenderer>().DOFade(0f,1f).OnComplete(Defeat);//进行淡化程序
			timeover=true;
		}
		//4秒-7秒
		if(t>=4f&&t<=7f)
		{
			if(!winTri.isWin2)
			{
				bicycle.SetActive(false);
				isWin=false;
			}
		}
		//7秒-8秒
		if(t>=7f&&t<=8f)
		{
			if(winTri.isWin2)
			{
				thief.SetActive(true);
				isWin=true;//表示真的发生碰撞
			}
			else
			{
				bicycle.SetActive(false);
				isWin=false;
			}
		}
	}
	
	/// <summary>
	/// HandleEvent returns false for every event id.
	/// </summary>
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
