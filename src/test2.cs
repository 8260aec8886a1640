using UnityEngine;

public class test2 : MonoBehaviour {
	public GameObject we;
	public float timer= 0;
	public float time = 5;

	// Use this for initialization
	void Start () {
		
	}
	
	// Update is called once per frame
	void Update () {
		// Once timer reaches time (5 s by default), we is activated every frame. timer is never
		// reset.
		timer = timer + Time.deltaTime;
		if(timer >= time)
		{
			we.SetActive(true);
		}
	}
	
	public void test()
	{
	}
}
