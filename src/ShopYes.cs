/*
 * On click, finds the shop tip label by scene path and swaps its text for a loading message.
 * SetOut adds one hint to the saved count, saves it and puts the label text back.
 */
using UnityEngine;
using DG.Tweening;
public class ShopYes : MonoBehaviour {
	public GameObject go;
	// Use this for initialization
	void Start () {
		UIEventListener listener = UIEventListener.Get(this.gameObject);
	listener.onClick = Event1;
	}
	void OnDisable () {
	
	}
	void Update()
	{
	}
	public void Event1(GameObject click)
	{
		go = GameObject.Find("UI Root/UIParent/GameScene/tipshop/Sprite/FTg23_1").gameObject;
		go.GetComponent<UILabel>().text = "正在加载请稍后!";

	}
	private void SetOut()
	{
		DataMgr.Instance.TipMem.tipnum ++;
		DataMgr.Instance.SaveData();
		go = GameObject.Find("UI Root/UIParent/GameScene/tipshop/Sprite/FTg23_1").gameObject;
		go.GetComponent<UILabel>().text = "观看视频获得提示!";
	}
}
