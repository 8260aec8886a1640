using UnityEngine;

public partial class pausemenu : MonoBehaviour,IEventListener {

	// Use this for initialization
	void Start () {
		// Beta2Setting gives SoundOpen the SoundClose sprite and SoundClose the SoundOpen one: each
		// button shows what it switches the sound to.
		UIEventListener.Get(GameObject.Find("UI Root/UIParent/GameScene/pausePanel/pausemenu/GameObject/SoundOpen")).onClick = SoundOff;
		UIEventListener.Get(GameObject.Find("UI Root/UIParent/GameScene/pausePanel/pausemenu/GameObject/SoundClose")).onClick = SoundOn;
	}
	
	// Update is called once per frame
	void Update () {
		
	}

	/// <summary>
	/// BGM follows SoundMem.buff on its next Update, and AudioMgr.PlayClip plays nothing while it is
	/// Close.
	/// </summary>
	public void SoundOff(GameObject click)
	{
		DataMgr.Instance.SoundMem.buff = (int)SoundState.Close;
		DataMgr.Instance.SaveData();
	}

	public void SoundOn(GameObject click)
	{
		DataMgr.Instance.SoundMem.buff = (int)SoundState.Open;
		DataMgr.Instance.SaveData();
		AudioMgr.Instance.PlayClip("button_sound");
	}

	public bool HandleEvent(int id, object param1, object param2)
	{
		return false;
	}

	public int EventPriority()
	{
		return 1;
	}
}
