using UnityEngine;
using System.Collections.Generic;
using System.Linq;

/// <summary>
/// Keeps the listeners of each event id and delivers events to them, highest EventPriority() first, until
/// one returns true. A listener whose component has been destroyed is skipped and dropped, because this
/// node lives across scenes.
/// </summary>
public class EventNode : MonoBehaviour {

	private Dictionary<int, List<IEventListener>> listeners = new Dictionary<int, List<IEventListener>>();

	public void AttachEventListener(int id, IEventListener listener)
	{
		List<IEventListener> list;
		if (!listeners.TryGetValue(id, out list))
		{
			list = new List<IEventListener>();
			listeners[id] = list;
		}
		list.Add(listener);
	}

	public void AttachEventListener(EventDef.ButtonEvent id, IEventListener listener)
	{
		AttachEventListener((int)id, listener);
	}

	public void SendEvent(int id, object param1 = null, object param2 = null)
	{
		List<IEventListener> list;
		if (!listeners.TryGetValue(id, out list))
		{
			return;
		}
		list.RemoveAll(IsDestroyed);
		// Ordered on a copy: equal priorities keep the order they attached in, and listeners attached
		// while this event is delivered wait for the next one.
		List<IEventListener> ordered = list.OrderByDescending(listener => listener.EventPriority()).ToList();
		foreach (IEventListener listener in ordered)
		{
			if (listener.HandleEvent(id, param1, param2))
			{
				break;
			}
		}
	}

	public void SendEvent(EventDef.ButtonEvent id, object param1 = null, object param2 = null)
	{
		SendEvent((int)id, param1, param2);
	}

	private static bool IsDestroyed(IEventListener listener)
	{
		Object unityObject = listener as Object;
		return !ReferenceEquals(unityObject, null) && unityObject == null;
	}
}
