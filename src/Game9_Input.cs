using UnityEngine;

public class Game9_Input : MonoBehaviour {


	public SpriteRenderer[] SpriteR;
	public SpriteRenderer[] selfR;
	public int Index;
	public string Mem;

	// Use this for initialization
	void Start () {
		Index = 0;
	}
	
	// Update is called once per frame
	void Update () {
		
	}

	public void InputFun(int i){
		// Index runs 0 to 3, so a fifth digit is ignored.
		if(Index>3){
			return;
		}
		selfR[Index].gameObject.SetActive(true);
		selfR[Index].sprite = SpriteR[i].sprite;
		Mem+=i.ToString();
		Index++;
	}
	public void InputFunDel(){
		for(int a = 0;a<=3;a++){
			selfR[a].gameObject.SetActive(false);
		    Index = 0;
		}
		Mem = string.Empty;
	}
	public void InputEnter()
	{
		EventManager._instance.SendEvent(EventDef.ButtonEvent.WrongAnswer, null, null);
	}
}
