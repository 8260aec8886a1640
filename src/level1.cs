using UnityEngine;

/// <summary>
/// Level button: records nowlevel, saves, and loads the scene name stored in level1.
/// </summary>
public class level1 : MonoBehaviour {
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
		// Resets timeScale in case the game was paused, then saves before the load so nowlevel
		// persists.
		Time.timeScale = 1;
	 	DataMgr.Instance.LevelMem.nowlevel = 1;
		DataMgr.Instance.SaveData();
		Application.LoadLevel(DataMgr.Instance.LevelMem.level1);
	}
}
