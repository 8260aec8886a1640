/*
 * Level button. It resets Time.timeScale, records 9 as the current level, saves, and loads the
 * scene whose name is stored in LevelMem.level9.
 */
using UnityEngine;

public class level9 : MonoBehaviour {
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
		AudioMgr.Instance.PlayClip("button_sound");
		Time.timeScale = 1;
		DataMgr.Instance.LevelMem.nowlevel = 9;
		DataMgr.Instance.SaveData();
		Application.LoadLevel(DataMgr.Instance.LevelMem.level9);
		
	}
}
