using UnityEngine;

public class Game5_buttons : MonoBehaviour {
	public SpriteRenderer[] SpriteR;
	public int Gindex;
	public int Sindex;
	public SpriteRenderer[] Mem;

	public int RealGindex;
	public int RealSindex;
	public Game10_Finished finished;

	// Use this for initialization
	void Start () {

	}
	
	// Update is called once per frame
	void Update () {

		// Integer division means two presses per digit: Sindex 17 gives RealSindex 8, and Gindex
		// 14 gives 7. SpriteR therefore needs at least ten entries.
		RealSindex = Sindex/2;
		RealGindex = Gindex/2;
		Mem[0].sprite = SpriteR[RealGindex].sprite;
		Mem[1].sprite = SpriteR[RealSindex].sprite;
	}

	public void SPlus(){
		if(Sindex==18){
			return;
		}
		Sindex++;
	}
	public void SMin(){
		if(Sindex==0){
			return;
		}
		Sindex--;
	}

	public void GPlus(){
		if(Gindex==18){
			return;
		}
		Gindex++;
	}
	public void GMin(){
		if(Gindex==0){
			return;
		}
		Gindex--;
	}
	public void Enter(){
		// Compares the raw counters, not the halved digits, so Sindex 8 with Gindex 7, or 7 with
		// 17, pass here. Enter1 instead needs Sindex 16 or 17 and Gindex 14 or 15.
		if(Sindex*10+Gindex==87){
			EventManager._instance.SendEvent(EventDef.ButtonEvent.RightAnswer, null, null);
		}
		else
		{
			EventManager._instance.SendEvent(EventDef.ButtonEvent.WrongAnswer, null, null);
		}
	}

	public void Enter1(){
		if(RealSindex*10+RealGindex==87){
			EventManager._instance.SendEvent(EventDef.ButtonEvent.RightAnswer, null, null);
		}
		else
		{
			EventManager._instance.SendEvent(EventDef.ButtonEvent.WrongAnswer, null, null);
		}
	}

	public void Enter2(){
		// Level 2 (g10) asks how many of the paraded animals there were; finishedNum is that count.
		if(RealSindex*10+RealGindex==finished.finishedNum){
			EventManager._instance.SendEvent(EventDef.ButtonEvent.RightAnswer, null, null);
		}
		else
		{
			EventManager._instance.SendEvent(EventDef.ButtonEvent.WrongAnswer, null, null);
		}
	}
}
