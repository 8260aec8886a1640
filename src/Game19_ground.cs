using UnityEngine;
using DG.Tweening;
/// <summary>
/// Puts landed apples in front by raising their sorting order.
/// </summary>
public class Game19_ground : MonoBehaviour {

	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
	
	}
	void OnCollisionEnter(Collision other)
	{
		if(other.gameObject.tag.Equals("game19_apple"))
		{
			// Order 2 matches the five front apples set in Game19_hit.
			other.gameObject.GetComponent<SpriteRenderer>().sortingOrder=2;
		}
	}
}
