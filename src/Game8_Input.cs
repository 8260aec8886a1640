using UnityEngine;

public class Game8_Input : MonoBehaviour {

    public UILabel badlable;
    public UILabel goodlable;
	public string res;
	public int index;

	public UILabel nowlable;

	// Use this for initialization
	void Start () {
	    nowlable = badlable;
		res = string.Empty;
		index = 0;
	}
	
	// Update is called once per frame
	void Update () {
		
	}

	public void SetNum(int i){
		if(index==4){
			return;
		}
		AudioMgr.Instance.PlayClip("Input_sound");
		res+=i.ToString();
		index++;
		nowlable.text = res;
	}
	public void SetNull(){
		AudioMgr.Instance.PlayClip("Input_del");
		res = string.Empty;
		index = 0;
		nowlable.text = res;
	}
	public void SetLable(){
		// Clears the label being left before switching, so that label ends empty and the next
		// digit starts a fresh entry in the new one.
		SetNull();
		nowlable = goodlable;
	}
	public void SetBadLable(){
		SetNull();
	   nowlable = badlable;
	}
}
