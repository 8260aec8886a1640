/*
 * Keypad for a six-digit code: each digit press shows that digit's sprite in the next slot,
 * appends it to Mem and moves all ten keys to a new random arrangement. The clear key empties the
 * entry, and enter compares Mem with a fixed code to raise a win or a defeat event.
 */
using System.Collections.Generic;
using UnityEngine;

public class Game11_Input : MonoBehaviour {
	public SpriteRenderer[] SpriteR;
	public SpriteRenderer[] selfR;
	public int Index;
	public string Mem;
	public List<Transform> numTrans;
	public Vector3[] numsPos;
	public List<int> cards;
	public GameObject boom ;
	// Use this for initialization
	void Start () {
		Index = 0;
		for (int i = 0; i < 10; i++)
		{
			// Keeps the ten original key positions for Reshuffle to deal out, so numsPos and
			// numTrans need ten entries.
			numsPos[i]=new Vector3(numTrans[i].localPosition.x,numTrans[i].localPosition.y,numTrans[i].localPosition.z);
		}
	}
	
	// Update is called once per frame
	void Update () {
		
	}

	public void InputFun(int i)
	{
		RandomInit();
		// Slots 0 to 5 hold six digits; once Index reaches 6, further presses add nothing.
		if (Index > 5)
		{
			return;
			
		}
		selfR[Index].gameObject.SetActive(true);
		selfR[Index].sprite = SpriteR[i].sprite;
		Mem +=i.ToString();
		Index++;
		RandomNum();
		Reshuffle();
	}

	public void InputFunDel()
	{
		AudioMgr.Instance.PlayClip("Input_del");
		for (int i = 0; i <= 5; i++)
		{
			selfR[i].gameObject.SetActive(false);
			Index = 0;
		}
		Mem = string.Empty;
	}

	public void RandomInit()
	{
		cards.Clear();
	}
	public void RandomNum()
	{
		if (cards.Count != 10)
		{

		
		// The recursion retries until cards holds each digit 0 to 9 exactly once, which gives a
		// random permutation.
		int digit = Random.Range(0, 10);
		if (cards.Contains(digit))
		{
			RandomNum();
		}
		else
		{
			cards.Add(digit);
			RandomNum();
		}
		}
	}
    public void Reshuffle()
    {
	    for (int i = 0; i < 10; i++)
	    {
		    numTrans[i].localPosition = numsPos[cards[i]];
	    }
    }

    public void InputEnter()
    {
	    if(Mem == "684532")
	    {
		    EventManager._instance.SendEvent(EventDef.ButtonEvent.GameWinIn, null, null);
	    }
	    else
	    {
		    boom.SetActive(true);
		    EventManager._instance.SendEvent(EventDef.ButtonEvent.GameDefeatIn, null, null);
	    }
    }
	
}
