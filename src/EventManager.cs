using UnityEngine;

public class EventManager : EventNode {
	
	public static EventManager _instance;
	
	void Awake()
	{
		// Listeners attach through this in their Start, so this Awake must have run first.
		_instance = this;
		// The saved configs are loaded here, before any Start reads them.
		DataMgr.Instance.InitData();
	}
}
