/*
 * Counts hits and draws the count with three digit sprites: ones in Mem[0], tens in Mem[1] and
 * hundreds in Mem[2], each taken from SpriteR by digit value.
 */
using UnityEngine;

public class Game3_Nums : MonoBehaviour
{
    public SpriteRenderer [] SpriteR;
    public SpriteRenderer [] Mem;
    public int index;
    public int realindex;
    public int tmp;
    public int g;
    public int s;
    public int b;
    void Start ()
    {
        index = 0;
        realindex = 0;
    }
    void Update ()
    {
    }
    public void plus()
    {
        if(index == 999)
        {
            return;
        }
        // When realindex is 20, 40, 45 or 62, the call only advances realindex. For example, the
        // 21st call leaves the shown count at 20.
        if(realindex == 20 || realindex == 40 || realindex == 45 || realindex == 62)
        {
            realindex ++;
            return;
        }

        index ++;
        realindex ++;
        tmp = index;
        // For 123 this gives b = 1, s = 2 and g = 3; the stop at 999 keeps b a single digit.
        b = tmp / 100;
        s = tmp / 10 % 10;
        g = tmp % 10;

        Mem[0].sprite = SpriteR[g].sprite;
        Mem[1].sprite = SpriteR[s].sprite;
        Mem[2].sprite = SpriteR[b].sprite;

    }
}
