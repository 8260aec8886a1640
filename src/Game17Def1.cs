using UnityEngine;

/// <summary>
/// Has no behaviour of its own.
/// </summary>
public class Game17Def1 : MonoBehaviour
{
	// Use this for initialization
	void Start ()
	{
		
	}
	
	// Update is called once per frame
	void Update () {
		
	}
}
