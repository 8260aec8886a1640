/// <summary>
/// A receiver of EventManager's events. HandleEvent returns true when it has consumed the event, so
/// listeners of lower priority do not get it; EventPriority orders the listeners of one id, highest first.
/// </summary>
public interface IEventListener
{
	bool HandleEvent(int id, object param1, object param2);

	int EventPriority();
}
