/*
 * Pulses an object's scale without end. setmax grows x and y by 0.1 over 0.5 s, and setnormal
 * shrinks them back. Reset then sets isfinished so that Update starts the next pulse.
 */
using DG.Tweening;
using UnityEngine;

public class Game16_scale : MonoBehaviour
{
    public Vector3 nowscale;
    public bool isfinished;
	// Use this for initialization
	void Start ()
	{
	    isfinished = true;
	    nowscale = transform.localScale;
	}
	
	// Update is called once per frame
	void Update ()
	{
	    if (isfinished)
	    {
	        isfinished = false;
	        setmax();
	    }
	}

    public void setmax()
    {
        // Example: a scale of (1,1,1) tweens to (1.1,1.1,1), and z stays fixed.
        Tween tween = transform.DOScale(new Vector3(nowscale.x + 0.1f, nowscale.y + 0.1f, nowscale.z), 0.5f);
        tween.OnComplete(setnormal);
    }

    public void setnormal()
    {
        Tween tween = transform.DOScale(nowscale, 0.5f);
        tween.OnComplete(Reset);
    }

    public void Reset()
    {
        isfinished = true;
    }

}
