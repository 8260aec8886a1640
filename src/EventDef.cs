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
		LanguageFinished,
		CanControlVideo,
		DelayBegin,
		GameArrowLock,
		GameButtonUnitOut,
		GameSoundLock,
		GameTipTipFalse,
		GameTipTipTrue,
		SelectScene,
		SpriteRenderTipIn,
		SpriteTipInFinish,
		SpriteTipOutFinish,
		StarCount,
		StopVideo,
		// Names that senders use for an event that already has an id. They stand last, so that no
		// member after them takes its number from an alias.
		GameStop = GamePauseIn,
		GameGo = GamePauseOut,
		GamePauseLock = GamePauseFalse,
		GameTip = GameTipInBegin,
		GameTipControlOut = DoingStop,
		GameTipControlColl = DoingBegin,
		GameTipUnitOut = GameTipControlFalse,
		GameTipUnitIn = GameTipControlTrue,
		GameShopOut = ShopOut,
		Game10finished = Game10Finish,
		RightAnswer = GameWinIn,
		WrongAnswer = GameDefeatIn
    }
	public enum Event{
		

		/// <summary>
		/// This enum starts at 500 and LevelEvent at 2000, so the three ranges stay apart while
		/// ButtonEvent has fewer than 500 members.
		/// </summary>
		InitFinished = 500,		
		
		
	}

	/// <summary>
	/// Ids of the shop's own events, in a range of their own from 1000.
	/// </summary>
	public enum Id{
		EVENT_POINT_UPDATE = 1000,
		EVENT_SHOP_UPDATE,
		EVENT_SHOP_PURCHASE,
		EVENT_BUTTON_SHOP,
		EVENT_STAT_UPDATE,
		EVENT_SOUND_PLAY
	}

	/// <summary>
	/// Listener priorities: the game's own listeners before the face over it.
	/// </summary>
	public enum ListenerOrer{
		GameFace,
		game
	}

	public enum EventPriority{
		InGameplay = 1
	}

	[System.Serializable]
	public enum LevelEvent{
		None = 2000,
		PlayerDie,
		SaveGame,
		GameOver
	}

}
