/*
 * Patrols in alternating 3 unit legs of 5 seconds, starting leftward, with SetLopp and SeBack
 * calling each other from their completion callbacks. When SetGoMid is set from outside, the next
 * Update pauses the tween and GoMid moves to local x 0 in one second; Turn then blanks this
 * sprite, activates TurnP and hides shoudian.
 */
using DG.Tweening;
using UnityEngine;
using UnityEngine.Serialization;

public class Game12_police1 : MonoBehaviour {
	// Use this for initialization
	[FormerlySerializedAs("Lop_point1")] public bool SetGoMid;
	public GameObject shoudian;
	public GameObject TurnP;
	void Start ()
	{
		SetGoMid = false;
		SetLopp();

	}
	
	// Update is called once per frame
	void Update ()
	{
		if (SetGoMid)
		{
			// DOPause halts the running patrol leg, so its completion never chains another leg
			// while GoMid's tween runs.
			transform.DOPause();
			GoMid();
			SetGoMid = false;
		}
	}

	public void SetLopp()
	{
		Tweener motion = transform.DOLocalMove(new Vector3(transform.localPosition.x - 3, transform.localPosition.y,
			transform.localPosition.z), 5);
		transform.localScale = new Vector3(-0.6f, 0.6f, 1f);
		if (SetGoMid)
		{
			motion.Pause();
		}

		
		motion.OnComplete(SeBack);

	}
	public void SeBack()
	{
		Tweener motion = transform.DOLocalMove(new Vector3(transform.localPosition.x + 3, transform.localPosition.y,
			transform.localPosition.z), 5);
		transform.localScale = new Vector3(0.6f, 0.6f, 1f);
		if (SetGoMid)
		{
			motion.Pause();
		}
		motion.OnComplete(SetLopp);
	}
	public void GoMid()
	{
		Tweener motion = transform.DOLocalMove(new Vector3(0, transform.localPosition.y,
			transform.localPosition.z), 1);
		if (transform.position.x <= 0)
		{
			transform.localScale = new Vector3(0.6f,0.6f,1f);
		}
		if (transform.position.x >= 0)
		{
			transform.localScale = new Vector3(-0.6f,0.6f,1f);
		}
		motion.OnComplete(Turn);

	}

	public void Turn()
	{
		GetComponent<SpriteRenderer>().sprite = null;
		TurnP.SetActive(true);
		shoudian.SetActive(false);
	}
}
