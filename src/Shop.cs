using UnityEngine;
using UnityEngine.UI;
using DG.Tweening;
public class Shop : MonoBehaviour , IEventListener
{
	// Use this for initialization
	void Start ()
	{
        // Subscribing happens in Start, so events raised before this object's first frame are not
        // delivered to it.
        EventManager._instance.AttachEventListener((int) EventDef.Id.EVENT_POINT_UPDATE,  this);
        EventManager._instance.AttachEventListener((int)EventDef.Id.EVENT_SHOP_UPDATE, this);
        EventManager._instance.AttachEventListener((int)EventDef.Id.EVENT_SHOP_PURCHASE, this);
        EventManager._instance.AttachEventListener((int)EventDef.Id.EVENT_BUTTON_SHOP, this);
        EventManager._instance.AttachEventListener((int)EventDef.Id.EVENT_STAT_UPDATE, this);
        EventManager._instance.AttachEventListener((int)EventDef.Id.EVENT_SOUND_PLAY, this);
    }
	void Update ()
	{

	}

    public bool HandleEvent(int id, object param1, object param2)
    {
        // Every event is left unhandled for now; false is returned whatever the id or parameters.
        return false;
    }

    public int EventPriority()
    {
        return 1;
    }





}
