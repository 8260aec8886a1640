/*
 * Runs a level-select menu of six cached pages that slide sideways with DOTween, six indicator
 * dots, and open or locked icons for each level. Start caches the pages and dots by scene path,
 * lights the dot for currentpage and unlocks icons from the saved level count. Swipes and dot
 * clicks then move one page per step, updating the shared currentpage index and the dots.
 */
using UnityEngine;
using System.Collections.Generic;
using DG.Tweening;

/// <summary>
/// 關卡選擇的翻頁 & 打開關卡的控制
/// </summary>
public class SelectControl : MonoBehaviour, IEventListener {
	/// <summary>
	/// Index of the centred page; the movement methods keep it between 0 and 3.
	/// </summary>
	public int currentpage=0; //現在的頁面
	
	public List<GameObject> pages = new List<GameObject>(); //所有page的容器
	/// <summary>
	/// Indexed like pages; CheckedPage leaves only the entry at currentpage active.
	/// </summary>
	public List<GameObject> checks = new List<GameObject>(); //選單左右兩邊的白點
	/// <summary>
	/// Filled in page-then-level order, so icon k of page p sits at index p*6 + k - 1; openList is
	/// indexed the same way.
	/// </summary>
	public List<GameObject> closeList = new List<GameObject>(); //所有的關閉關卡
	public List<GameObject> openList = new List<GameObject>(); //所有的打開關卡
	
	/// <summary>
	/// GetOpenCloseList uses LevelNum-1 as the index of the newest unlocked level, so this must be
	/// 1 to 36.
	/// </summary>
	public int LevelNum; //本機存檔中的關卡數
	public int LevelIcon; //關卡數-1，這要顯示的圖片

	// Use this for initialization
	void Start () {
		EventManager._instance.AttachEventListener(EventDef.ButtonEvent.SelectOut,this);
		EventManager._instance.AttachEventListener(EventDef.ButtonEvent.SelectIn,this);
		
		//抓取所有頁面，並存到容器
		LevelNum = DataMgr.Instance.LevelMem.levelnum;
		LevelIcon = LevelNum -1;
		
		// The list index equals the page number that currentpage refers to.
		for( int i=0; i<6;i++)
		{
			string tempname = "Page"+i;
			GameObject tempPage;
			tempPage = GameObject.Find(tempname);
			pages.Add(tempPage);
		}

		//抓取左右的checked
		for( int i=0;i<6;i++)
		{
			string tempname = "selectpage/"+i+"/ischecked";
			GameObject tempcheck;
			tempcheck = GameObject.Find(tempname);
			
			//註冊按鈕
			UIEventListener listener = UIEventListener.Get(tempcheck.transform.parent.gameObject);
			listener.onClick = PageNumButton;
			
			checks.Add(tempcheck);
		}
		
		CheckedPage();
		GetOpenCloseList();

	}
	
	void OnEnable()
	{
		EasyTouch.On_SwipeStart += On_SwipeStart;
		EasyTouch.On_Swipe += On_Swipe;
		EasyTouch.On_SwipeEnd += On_SwipeEnd;
	}
	
	void OnDestroy()
	{
		UnsubscribeEvent();
	}
	
	//取消EasyTouch
	void UnsubscribeEvent()
	{
		EasyTouch.On_SwipeStart -= On_SwipeStart;
		EasyTouch.On_Swipe -= On_Swipe;
		EasyTouch.On_SwipeEnd -= On_SwipeEnd;
	}

	void On_SwipeStart( Gesture gesture)
	{
	}
	
	void On_Swipe( Gesture gesture)
	{
	}
	
	void On_SwipeEnd( Gesture gesture)
	{
		//觸發頁面移動
		if(gesture.swipe.ToString() == "Left")
		{
			PageDown();
		}
		
		if(gesture.swipe.ToString() == "Right")
		{
			PageUp();
		}
		



		
	}
	
	//依頁碼數移動，每頁移動的時間不同
	public void PageNumButton (GameObject click)
	{
		print (int.Parse(click.name));
		// Throws if the clicked object's name is not an integer.
		PageMove(int.Parse(click.name));
	}
	
	public void PageMove(int page)
	{
		if(currentpage == page)
		{
			return;
		}
		
		if(currentpage > page)
		{
			// Each step is a one-page move lasting 0.1 s longer than the last: from page 0 to page
			// 2, page 1 slides in over 0.1 s and page 2 over 0.2 s. Steps past the limits return
			// without moving.
			float count = 0;
			for(int i=currentpage; i>page; i--)
			{
				count = count + 0.1f;
				PageMoveUp(count);
			}
		}
		
		if(currentpage < page)
		{
			float count = 0;
			for(int i=currentpage; i<page; i++)
			{
				count = count + 0.1f;
				PageMoveDown(count);
			}
		}
	}

	public void PageMoveDown(float time)
	{
		// Forward moves stop at page 3.
		if(currentpage == 3)
		{
			return;
		}
		
		AudioMgr.Instance.PlayClip ("button_select");

		
		// The next page slides to the centre while the current one slides 947 units left;
		// PageMoveUp mirrors this to the right.
		pages[currentpage+1].gameObject.transform.DOLocalMoveX(0, time, false);
		
		pages[currentpage].gameObject.transform.DOLocalMoveX(-947,time, false);
		
		currentpage++;
		
		CheckedPage();
	}
	
	public void PageMoveUp(float time)
	{
		if(currentpage == 0)
		{
			return;
		}
		
		AudioMgr.Instance.PlayClip ("button_select");
		
		pages[currentpage-1].gameObject.transform.DOLocalMoveX(0, time, false);
		
		pages[currentpage].gameObject.transform.DOLocalMoveX(947 , time, false);
		
		currentpage--;
		
		CheckedPage();
	}
	
	void PageDown()
	{
		if(currentpage == 3)
		{
			return;
		}
		
		AudioMgr.Instance.PlayClip ("button_select");

		pages[currentpage+1].gameObject.transform.DOLocalMoveX(0, 0.5f, false);
		
		pages[currentpage].gameObject.transform.DOLocalMoveX(-947 , 0.5f, false);

		currentpage++;

		CheckedPage();

	}

	void PageUp()
	{
		if(currentpage == 0)
		{
			return;
		}

		AudioMgr.Instance.PlayClip ("button_select");
		
		pages[currentpage-1].gameObject.transform.DOLocalMoveX(0, 0.5f, false);
		
		pages[currentpage].gameObject.transform.DOLocalMoveX(947 , 0.5f, false);


		currentpage--;

		CheckedPage();
	}
	
	//目前看到的page用白點表示
	void CheckedPage()
	{
		for(int i=0;i<6;i++)
		{
			if(currentpage == i)
			{
				checks[i].SetActive(true);
			}
			else
			{
				checks[i].gameObject.SetActive(false);
			}
		}
	}
	
	//整理開放跟關閉關卡的容器
	public void GetOpenCloseList()
	{
		for(int p = 0; p<6; p++)
		{
			for(int i = 1; i<=6; i++)
			{
				string closestr = "Page"+p+"/level"+i+"/close";
				GameObject closeIcon = GameObject.Find(closestr);
				// Locked icons get depth 5 over depth 3 for open ones, so NGUI draws the locked
				// icon on top when both are active.
				closeIcon.GetComponent<UISprite>().depth = 5;
				closeList.Add(closeIcon);
				
				string openstr = "Page"+p+"/level"+i+"/open";
				GameObject openIcon = GameObject.Find(openstr);
				openIcon.GetComponent<UISprite>().depth = 3;
				openList.Add(openIcon);
				
			}
			
		}
		
		// The newest level shows its open icon with a sprite-sized collider for clicks and a
		// ping-pong scale pulse from 1 to 1.15.
		closeList[LevelNum-1].SetActive(false);
		
		openList[LevelNum-1].SetActive(true);
		
		openList[LevelNum-1].AddComponent<BoxCollider>();
		
		openList[LevelNum-1].GetComponent<BoxCollider>().size = openList[LevelNum-1].GetComponent<UISprite>().localSize;
		
		openList[LevelNum-1].AddComponent<TweenScale>();
		
		openList[LevelNum-1].GetComponent<TweenScale>().to = new Vector3(1.15f,1.15f,1.15f);
		openList[LevelNum-1].GetComponent<TweenScale>().from = new Vector3(1f,1,1);
		openList[LevelNum-1].GetComponent<TweenScale>().style = TweenScale.Style.PingPong;
		
		// Earlier levels open without the pulse: for LevelNum 8, index 7 (Page1/level2) pulses and
		// indices 0 to 6 are plain open.
		if(LevelIcon > 0)
		{
			for(int i=0; i<LevelIcon; i++)
			{
				openList[i].SetActive(true);
				openList[i].AddComponent<BoxCollider>();
				openList[i].GetComponent<BoxCollider>().size = openList[i].GetComponent<UISprite>().localSize;
				closeList[i].SetActive(false);
			}
		}
	}

	//這兩個是Buff式的事件
	public bool HandleEvent (int id, object param1, object param2)
	{
		switch ((EventDef.ButtonEvent)id)
		{
		case EventDef.ButtonEvent.SelectOut:
			// Only the menu's position changes, so currentpage and the icons keep their state
			// between SelectOut and SelectIn.
			this.gameObject.transform.localPosition = new Vector3(2000,2000,0);
			break;	
		case EventDef.ButtonEvent.SelectIn:
			this.gameObject.transform.localPosition = new Vector3(0,0,0);
			break;	
		}
		return false;
	}
	
	public int EventPriority ()
	{
		return 0;
	}
}
