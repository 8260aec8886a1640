using UnityEngine;

/// <summary>
/// Same flow for level 2, without a click sound.
/// </summary>
public class level2 : MonoBehaviour {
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
		Time.timeScale = 1;
		DataMgr.Instance.LevelMem.nowlevel = 2;
		DataMgr.Instance.SaveData();
		Application.LoadLevel(DataMgr.Instance.LevelMem.level2);
		
	}
}
