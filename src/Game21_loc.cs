/*
 * At Start, places and scales this object according to LocalizationId in DataMgr's SoundMem. Ids
 * 0, 1 and 2 each have a fixed world position, and all three use scale (0.6, 0.5, 1). Any other id
 * leaves the transform unchanged.
 */
using UnityEngine;
public class Game21_loc : MonoBehaviour {

	// Use this for initialization
	void Start () {
		LocSet();
	}
	
	// Update is called once per frame
	void Update () {
	
		
	}
		
	public void LocSet()//在场景加载的时候直接进行获取坐标。
	{
	switch (DataMgr.Instance.SoundMem.LocalizationId)
		{
		case 0:
				transform.position = new Vector3(0.461f, -3.4f, 0);
				transform.localScale=new Vector3(0.6f,0.5f,1);
			break;
		case 1:
				transform.position = new Vector3(0.581f, -3.404f, 0);
				transform.localScale=new Vector3(0.6f,0.5f,1);
			break;

		case 2:
				transform.position = new Vector3(0.75f, -3.6f, 0);
				transform.localScale=new Vector3(0.6f,0.5f,1);
			break;
		}
	}
}
