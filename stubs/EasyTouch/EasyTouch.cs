// Stand-in for EasyTouch: the host raises a gesture on a picked object at a screen position, and the static
// events reach every subscribed script. (Finger, EasyTouch's own file, stays in src/.)
using UnityEngine;

public class BaseFinger
{
    public int fingerIndex;
    public Vector2 startPosition;
    public Vector2 position;
    public GameObject pickedObject;
}

public class Gesture : BaseFinger
{
    public EasyTouch.SwipeDirection swipe;

    /// <summary>The angle in degrees of the move from the start position to the current one.</summary>
    public float GetSwipeOrDragAngle()
    {
        return (float)(System.Math.Atan2(position.y - startPosition.y, position.x - startPosition.x) * 180 / System.Math.PI);
    }

    /// <summary>The touch's world point at the depth of the given world position.</summary>
    public Vector3 GetTouchToWorldPoint(Vector3 position3D)
    {
        Vector3 world = Camera.main.ScreenToWorldPoint(position);
        return new Vector3(world.x, world.y, position3D.z);
    }
}

public static class EasyTouch
{
    public enum GestureType { Tap, DoubleTap, DragStart, Drag, DragEnd, SwipeStart, Swipe, SwipeEnd }
    public enum SwipeDirection { None, Left, Right, Up, Down }

    public delegate void SimpleTapHandler(Gesture gesture);
    public delegate void DoubleTapHandler(Gesture gesture);
    public delegate void DragStartHandler(Gesture gesture);
    public delegate void DragHandler(Gesture gesture);
    public delegate void DragEndHandler(Gesture gesture);
    public delegate void SwipeStartHandler(Gesture gesture);
    public delegate void SwipeHandler(Gesture gesture);
    public delegate void SwipeEndHandler(Gesture gesture);

    public static event SimpleTapHandler On_SimpleTap;
    public static event DoubleTapHandler On_DoubleTap;
    public static event DragStartHandler On_DragStart;
    public static event DragHandler On_Drag;
    public static event DragEndHandler On_DragEnd;
    public static event SwipeStartHandler On_SwipeStart;
    public static event SwipeHandler On_Swipe;
    public static event SwipeEndHandler On_SwipeEnd;

    /// <summary>Host call: raises one gesture on the picked object (null for none). The swipe direction is
    /// worked out from the start and current screen positions.</summary>
    public static void Raise(GestureType type, GameObject picked, Vector2 start, Vector2 position)
    {
        var g = new Gesture { startPosition = start, position = position, pickedObject = picked };
        float dx = position.x - start.x, dy = position.y - start.y;
        if (dx != 0 || dy != 0)
            g.swipe = System.Math.Abs(dx) >= System.Math.Abs(dy) ? (dx < 0 ? SwipeDirection.Left : SwipeDirection.Right) : (dy < 0 ? SwipeDirection.Down : SwipeDirection.Up);
        switch (type)
        {
            case GestureType.Tap: if (On_SimpleTap != null) On_SimpleTap(g); break;
            case GestureType.DoubleTap: if (On_DoubleTap != null) On_DoubleTap(g); break;
            case GestureType.DragStart: if (On_DragStart != null) On_DragStart(g); break;
            case GestureType.Drag: if (On_Drag != null) On_Drag(g); break;
            case GestureType.DragEnd: if (On_DragEnd != null) On_DragEnd(g); break;
            case GestureType.SwipeStart: if (On_SwipeStart != null) On_SwipeStart(g); break;
            case GestureType.Swipe: if (On_Swipe != null) On_Swipe(g); break;
            case GestureType.SwipeEnd: if (On_SwipeEnd != null) On_SwipeEnd(g); break;
        }
    }
}
