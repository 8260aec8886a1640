/*
 * Gives its object a SpriteRenderer at start and shows one of six sprites from the shared
 * Game10_comm list, chosen by the object's own name.
 */
using UnityEngine;

public class Game10_anim : MonoBehaviour
{
	public string name;
	public Game10_comm anim;
	// Use this for initialization
	void Start () {
		gameObject.AddComponent<SpriteRenderer>();
		name = gameObject.name;

		SetAnim(name);


	}
	
	// Update is called once per frame
	void Update () {
		
	}

	public void SetAnim(string i)
	{
		// Name "1" maps to anm[0] through "6" to anm[5]; any other name matches no case and leaves
		// the renderer without a sprite.
		switch (i)
		{
			case "1":
				gameObject.GetComponent<SpriteRenderer>().sprite = anim.anm[0].sprite;
				break;
			case "2":
				gameObject.GetComponent<SpriteRenderer>().sprite = anim.anm[1].sprite;
				break;
			case "3":
				gameObject.GetComponent<SpriteRenderer>().sprite = anim.anm[2].sprite;
				break;
			case "4":
				gameObject.GetComponent<SpriteRenderer>().sprite = anim.anm[3].sprite;
				break;
			case "5":
				gameObject.GetComponent<SpriteRenderer>().sprite = anim.anm[4].sprite;
				break ;
			case "6":
				gameObject.GetComponent<SpriteRenderer>().sprite = anim.anm[5].sprite;
				break ;
		}
		
	}
}
