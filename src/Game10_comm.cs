using UnityEngine;

/// <summary>
/// Holds the shared sprite list that Game10_anim indexes by position 0 to 5.
/// </summary>
public class Game10_comm : MonoBehaviour {
	// Use this for initialization
	public SpriteRenderer[] anm;
	void Start ()
	{
		
	}
	
	// Update is called once per frame
	void Update ()
	{
		
	}
}
