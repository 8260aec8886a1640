/*
 * Per-touch state for EasyTouch gesture tracking: start time, last position, tap count, phase,
 * gesture and last swipe direction.
 */
using UnityEngine;
using DG;
using DG.Tweening;
using UnityEngine.UI;

public class Finger : BaseFinger
{
	public float	startTimeAction;
	public Vector2 	oldPosition;
	public int		tapCount;
	public TouchPhase phase;
	public EasyTouch.GestureType	gesture;
	public EasyTouch.SwipeDirection	oldSwipeType;
}
