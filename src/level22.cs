using UnityEngine;

/// <summary>
/// Same flow for level 22, with a click sound.
/// </summary>
public class level22 : MonoBehaviour {
	// Use this for initialization
	void Start () {
		UIEventListener listener = UIEventListener.Get(this.gameObject);
		listener.onClick = Event1;
	}
	// Update is called once per frame
	void Update () {
	
	}
	public void Event1(GameObject click)
	{
		AudioMgr.Instance.PlayClip("button_sound");
		Time.timeScale = 1;
		DataMgr.Instance.LevelMem.nowlevel = 22;
		DataMgr.Instance.SaveData();
		Application.LoadLevel(DataMgr.Instance.LevelMem.level22);
		
	}
}
