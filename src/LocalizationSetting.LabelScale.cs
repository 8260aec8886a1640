/*
 * Shrinks chosen game-scene labels to 70% in x and y and leaves z at 1. commonsetting scales all
 * four targets at once. Each settingID method scales just one of them, so a caller can pick the
 * whole set or a single label.
 */
using UnityEngine;


public partial class LocalizationSetting : MonoBehaviour {
	public void commonsetting()
	{
		// GameObject.Find returns null for a missing path, so the chained access then throws and
		// the lines after it do not run.
		GameObject.Find("UI Root/UIParent/GameScene/tippanel/tipmenu/tip1text").gameObject.transform.localScale = new UnityEngine.Vector3(0.7f,0.7f,1f);
		GameObject.Find("UI Root/UIParent/GameScene/tippanel/tipmenu/tip2text").gameObject.transform.localScale = new UnityEngine.Vector3(0.7f,0.7f,1f);
		GameObject.Find("UI Root/UIParent/GameScene/Win/game1vic").gameObject.transform.localScale = new UnityEngine.Vector3(0.7f,0.7f,1f);
		go.transform.localScale = new UnityEngine.Vector3(0.7f,0.7f,1f);
	}
	public void settingID1()
	{
		go.transform.localScale = new UnityEngine.Vector3(0.7f,0.7f,1f);
	}
	public void settingID2()
	{
		GameObject.Find("UI Root/UIParent/GameScene/tippanel/tipmenu/tip1text").gameObject.transform.localScale = new UnityEngine.Vector3(0.7f,0.7f,1f);
	}
	public void settingID3()
	{
		GameObject.Find("UI Root/UIParent/GameScene/tippanel/tipmenu/tip2text").gameObject.transform.localScale = new UnityEngine.Vector3(0.7f,0.7f,1f);
	}
	public void settingID4()
	{
		GameObject.Find("UI Root/UIParent/GameScene/Win/game1vic").gameObject.transform.localScale = new UnityEngine.Vector3(0.7f,0.7f,1f);
	}
}
