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
        EventManager._instance.AttachEventListener(EventDef.ButtonEvent.ShopIn, this);
        EventManager._instance.AttachEventListener(EventDef.ButtonEvent.ShopOut, this);
    }
	void Update ()
	{

	}

    public bool HandleEvent(int id, object param1, object param2)
    {
        // The hint buttons open the shop when hints run short and its close button parks it; the
        // shop's own ids are left unhandled. False is returned whatever the id or parameters.
        switch ((EventDef.ButtonEvent)id)
        {
            case EventDef.ButtonEvent.ShopIn:
                transform.localPosition = new Vector3(0, 0, 0);
                break;
            case EventDef.ButtonEvent.ShopOut:
                transform.localPosition = new Vector3(2000, 2000, 0);
                break;
        }
        return false;
    }

    public int EventPriority()
    {
        return 1;
    }





}
