using UnityEngine;

public class Game6_winT1 : MonoBehaviour {

	public GameObject tuzi;
	public GameObject tuzi1;

	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
		
	}
	/// <summary>
	/// Finish line for the two-rabbit race; the player's rabbit winning counts as right, the other
	/// rabbit as wrong.
	/// </summary>
	void OnTriggerEnter(Collider col){
		if(col.gameObject.name.Equals("tuzi")){
            print(123);
			tuzi.GetComponent<Game6_tuzi1>().Stop();
			tuzi1.GetComponent<Game6_tuzienemy>().Stop();
            EventManager._instance.SendEvent(EventDef.ButtonEvent.RightAnswer,null,null);
		}
		if(col.gameObject.name.Equals("tuzi1")){
            print(321);
			tuzi.GetComponent<Game6_tuzi1>().Stop();
			tuzi1.GetComponent<Game6_tuzienemy>().Stop();
            EventManager._instance.SendEvent(EventDef.ButtonEvent.WrongAnswer, null, null);
		}
	}
}
