using UnityEngine;

public class Game6_winT : MonoBehaviour {

	public GameObject tuzi;
	public GameObject wugui;

	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
		
	}
	void OnTriggerEnter(Collider col){
		// Racers are matched by GameObject name, so they must keep the names tuzi and wugui.
		if(col.gameObject.name.Equals("tuzi")){
            print(123);
			tuzi.GetComponent<Game6_tuzi>().Stop();
			wugui.GetComponent<Game6_wugui>().Stop();
            EventManager._instance.SendEvent(EventDef.ButtonEvent.RightAnswer,null,null);
		}
		if(col.gameObject.name.Equals("wugui")){
            print(321);
			tuzi.GetComponent<Game6_tuzi>().Stop();
			wugui.GetComponent<Game6_wugui>().Stop();
            EventManager._instance.SendEvent(EventDef.ButtonEvent.WrongAnswer,null,null);
		}
	}
}
