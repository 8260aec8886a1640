using System;
using UnityEngine;

[System.Serializable]
public class EventDef {
	/// <summary>
	/// Ids count from 0 and listeners cast them to int, so inserting or reordering a member shifts
	/// every later id.
	/// </summary>
	public enum ButtonEvent
	{

		SoundButtonClose,
		SoundButtonOpen,
				
		SelectOut,
		SelectIn,
		InitFinished,
		BeginOut,
		BeginIn,
		GameSceneIn,
		GameSceneOut,//8
		GamePauseOut,
		GamePauseIn,
    	GameWinIn,
		GameWinOut,//12
		GameDefeatIn,
		GameDefeatOut,
		GameTipIn,
		GameTipOut,//16
		GameTipInit,
		GameTipInBegin,
    	GameTipInFinish,
		GameTipOutBegin,//20
		GameTipOutFinish,
		GameTipOutFinish1,
		GameTipControlTrue,
		GameTipControlFalse,
		GamePauseTrue,
		GamePauseFalse,
		ShopIn,
		ShopOut,
		ShopOut1,
		MaskIn,
		MaskOut,
		DoingStop,
		DoingBegin,
		SetVideo,
		VideoStart,
		VideoEnd,
		Game10Finish,
		Game13Finish,
		LanguageFinished
    }
	public enum Event{
		

		/// <summary>
		/// This enum starts at 500 and LevelEvent at 2000, so the three ranges stay apart while
		/// ButtonEvent has fewer than 500 members.
		/// </summary>
		InitFinished = 500,		
		
		
	}

	[System.Serializable]
	public enum LevelEvent{
		None = 2000,
		PlayerDie,
		SaveGame,
		GameOver
	}

}
