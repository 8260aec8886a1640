/*
 * Patrols back and forth until alerted: SetLopp and SeBack chain through completion callbacks,
 * each moving 4 units from the current local position over 6 seconds and flipping the sprite. When
 * SetGoMid is set from outside, the next Update pauses the patrol and sends it to local x 0 in one
 * second, and Turn then blanks the sprites and activates TurnP.
 */
using DG.Tweening;
using UnityEngine;
using UnityEngine.Serialization;

public class Game12_police : MonoBehaviour
{
	// Use this for initialization

	[FormerlySerializedAs("Lop_point1")] public bool SetGoMid;
	public GameObject shoudian1;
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
			transform.DOPause();
			GoMid();
			SetGoMid = false;
		}
	}

	public void SetLopp()
	{
		Tweener motion = transform.DOLocalMove(new Vector3(transform.localPosition.x + 4, transform.localPosition.y,
			transform.localPosition.z), 6);
		if (SetGoMid)
		{
			motion.Pause();
		}
		transform.localScale = new Vector3(0.6f,0.6f,1f);
		motion.OnComplete(SeBack);

	}
	public void SeBack()
	{
		Tweener motion = transform.DOLocalMove(new Vector3(transform.localPosition.x - 4, transform.localPosition.y,
			transform.localPosition.z), 6);
		transform.localScale = new Vector3(-0.6f,0.6f,1f);
		motion.OnComplete(SetLopp);
	}
	public void GoMid()
	{
		Tweener motion = transform.DOLocalMove(new Vector3(0, transform.localPosition.y,
			transform.localPosition.z), 1);
		// At world x exactly 0 both tests pass, and the later one leaves it facing with scale
		// -0.6.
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
		shoudian1.GetComponent<SpriteRenderer>().sprite = null;
		TurnP.SetActive(true);
	}
}
