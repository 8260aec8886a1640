using UnityEngine;

/// <summary>
/// Holds the two level 18 flags read by Game18_Timer.
/// </summary>
public class Game18_winTrigger : MonoBehaviour {
	public bool isWin1;//是否设置摄像头
	public bool isWin2;//是否完成品字架
	// Use this for initialization
	void Start () {
		
	}
	
	// Update is called once per frame
	void Update () {
		
	}
}
