// Stand-in for NGUI: widgets hold the values the scripts set (no drawing), UIEventListener.Get(go).onClick is
// what a click calls (the host clicks by invoking it with the clicked object), UICamera.mainCamera casts rays.
using UnityEngine;

public class UIWidget : MonoBehaviour
{
    public int depth;
    public int width = 100;
    public int height = 100;
    public Vector2 localSize { get { return new Vector2(width, height); } }
    /// <summary>NGUI sizes the widget to its sprite's pixels; the stand-in has no sprite images, so sizes stay.</summary>
    public void MakePixelPerfect() { }
}

public class UIAtlas : MonoBehaviour { }

public class UISprite : UIWidget
{
    public UIAtlas atlas;
    public string spriteName;
}

public class UILabel : UIWidget
{
    public string text;
}

public class UIButton : MonoBehaviour
{
    public string normalSprite;
}

public class UISlider : MonoBehaviour
{
    public float value;
}

public static class UICamera
{
    /// <summary>The camera the UI is seen through; the stand-in has one view, Camera.main's.</summary>
    public static Camera mainCamera { get { return Camera.main; } }
}

public class UIEventListener : MonoBehaviour
{
    public delegate void VoidDelegate(GameObject go);
    public VoidDelegate onClick;

    public static UIEventListener Get(GameObject go)
    {
        UIEventListener listener = go.GetComponent<UIEventListener>();
        if (listener == null) listener = go.AddComponent<UIEventListener>();
        return listener;
    }
}

public class UITweener : MonoBehaviour
{
    public enum Style { Once, Loop, PingPong }
    public Style style;
}

public class TweenScale : UITweener
{
    public Vector3 from = Vector3.one;
    public Vector3 to = Vector3.one;
}
