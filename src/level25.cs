using UnityEngine;

/// <summary>
/// Records nowlevel 25 and saves, but loads SelectScene rather than a stored level scene.
/// </summary>
public class level25 : MonoBehaviour {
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
		DataMgr.Instance.LevelMem.nowlevel = 25;
		DataMgr.Instance.SaveData();
		Application.LoadLevel("SelectScene");
		
	}
}
