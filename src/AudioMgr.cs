/*
 * Plays named sound effects from a list of clips that callers fill, through one shared instance
 * created on first use. DataMgr.InitData must run first, because the mute check reads the sound
 * settings it loads.
 */
using UnityEngine;
using System.Collections.Generic;
using System;

public class AudioMgr  
{
    public List<AudioClip> Audios = new List<AudioClip>();

    public bool openbuff = false;

    private static AudioMgr _instance;
	public static AudioMgr Instance
	{
		get
		{
			if(_instance == null)
			{
				_instance = new AudioMgr();
			}
			return _instance;
		}
	}

	public void PlayClip(string name)
    {
        //如果静音
        if (DataMgr.Instance.SoundMem.buff == (int)SoundState.Close)
        {
            return;
        }

        // The first clip whose name matches exactly plays at the world origin; an unknown name
        // plays nothing.
        for (int i = 0; i < Audios.Count; i++)
        {
            if (Audios[i].name.Equals(name))
            {
                AudioClip clip = Audios[i];
                AudioSource.PlayClipAtPoint(clip, Vector3.zero);
                break;
            }
        }
	
    }

	
}
