using UnityEngine;
/// <summary>
/// Places game 10's result title per localization id when Game10_Finished shows it. No placement for
/// this title is given for any language, so LocSet leaves it where the scene put it.
/// </summary>
public class game10_locPos : MonoBehaviour {

	public void LocSet()
	{
	}
}
