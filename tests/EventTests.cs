/*
 * Tests how EventManager delivers GameWinIn to IEventListener components. The highest
 * EventPriority is served first, delivery stops at the first listener whose HandleEvent returns
 * true, and a listener whose GameObject was destroyed gets nothing.
 */
using System.Collections.Generic;
using UnityEngine;
using Xunit;

public class EventTests
{
    class Listener : MonoBehaviour, IEventListener
    {
        public int priority;
        public bool consume;
        public List<string> log;
        public bool HandleEvent(int id, object param1, object param2) { log.Add(name + ":" + id); return consume; }
        public int EventPriority() { return priority; }
    }

    static Listener Attach(EventManager manager, string name, int priority, bool consume, List<string> log)
    {
        var l = new GameObject(name).AddComponent<Listener>();
        l.priority = priority;
        l.consume = consume;
        l.log = log;
        manager.AttachEventListener(EventDef.ButtonEvent.GameWinIn, l);
        return l;
    }

    [Fact]
    public void DeliversHighestPriorityFirstAndStopsAtAConsumer()
    {
        Host.Fresh();
        EventManager manager = Host.Manager();
        var log = new List<string>();
        Attach(manager, "low", 0, false, log);
        Attach(manager, "high", 2, false, log);
        Attach(manager, "middle", 1, true, log);

        manager.SendEvent(EventDef.ButtonEvent.GameWinIn);

        // Each entry logs the listener's name and the event id, 11 here. Middle returns true, so
        // low is never reached, even though it was attached first.
        Assert.Equal(new[] { "high:11", "middle:11" }, log);
    }

    [Fact]
    public void SkipsAListenerWhoseObjectWasDestroyed()
    {
        Host.Fresh();
        EventManager manager = Host.Manager();
        var log = new List<string>();
        Listener gone = Attach(manager, "gone", 5, true, log);
        Attach(manager, "kept", 0, false, log);
        Object.Destroy(gone.gameObject);
        // Destroy only queues the object, so a frame has to run to remove it before the event is
        // sent.
        Engine.Frame(0.02f);

        manager.SendEvent(EventDef.ButtonEvent.GameWinIn);

        Assert.Equal(new[] { "kept:11" }, log);
    }
}
