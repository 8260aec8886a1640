using UnityEngine;

public class AudioInit : MonoBehaviour {
	public AudioClip[] InitAudioClip;
	// Use this for initialization
	void Start () {
		for(int i=0;i<InitAudioClip.Length;i++)
		{
			// Appends in array order, so every instance that starts adds the clips again.
			AudioMgr.Instance.Audios.Add(InitAudioClip[i]);
		}
	}
	
	// Update is called once per frame
	void Update () {
	
	}
}
