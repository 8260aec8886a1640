/*
 * Plays a two-step punch. The object moves to its parent's origin and scales to 0.7 in 0.1
 * seconds, then shows the hit effect and returns to its saved place and scale. Finally it hides
 * both and adds one to the Game3_Nums counter.
 */
using UnityEngine;
using DG.Tweening;

public class Game3_Hit : MonoBehaviour
{
    public Vector3 LoP;
    public Vector3 LoS;
    public GameObject hit;
    public GameObject nums;
    void Start ()
    {
        
    }
    void Update ()
    {
    }

    public void HitAnim()
    {
        transform.gameObject.SetActive(true);
        // Saved on each call, so the return target is wherever the object stood when HitAnim
        // started.
        LoP = transform.localPosition;
        LoS = transform.localScale;
        Tween t = gameObject.transform.DOLocalMove(Vector3.zero,0.1f);
        gameObject.transform.DOScale(new Vector3(0.7f,0.7f,1),0.1f);
        t.OnComplete(ReSet);
    }

    public void ReSet()
    {
        hit.SetActive(true);
        Tween t = gameObject.transform.DOLocalMove(LoP,0.1f);
        gameObject.transform.DOScale(LoS,0.1f);
        t.OnComplete(Finished);
    }
    public void Finished()
    {
        hit.SetActive(false);
        transform.gameObject.SetActive(false);
        nums.GetComponent<Game3_Nums>().plus();
    }

    
}
