/*
 * Spawns 20 active copies of a prefab in a row along x, 3.6 units apart, from 0 up to 68.4.
 */
using UnityEngine;

public class Game27_Manager : MonoBehaviour
{
    public GameObject prefabs;
    void Start ()
    {
        for(int i = 0;i < 20;i ++)
        {
            GameObject go = Instantiate (prefabs) as GameObject;
            go.SetActive(true);
            go.transform.position = new Vector3(i*3.6f , 0 , 0);
        }
    }

    // Update is called once per frame
    void Update ()
    {
        
    }
}
