/*
 * Spawns apples from applesPref and releases them in small random batches. Start puts one apple on
 * each of the first five positions at sorting order 2. It then adds a random number of extra
 * apples at randomly chosen positions among those five, at sorting order 0. Each call to
 * Hitapplefinished releases the next one to three apples in list order. A released apple gets a
 * Rigidbody falling at 5 units per second, a BoxCollider and Game19_drag.
 */
using UnityEngine;
using System.Collections.Generic;
using DG.Tweening;

public class Game19_hit : MonoBehaviour {
	public Transform[] positions;
	public GameObject applesPref;
	public int index;
	public int ranNums; 
	public int ranNums1;
	public int ranNums2;//下落数值

	public List<GameObject> apples=new List<GameObject>();//物体数组，方便后面调用
	// Use this for initialization
	void Start () {
		index=0;
		
		// Random.Range with integers excludes the maximum, so ranNums is 12 to 17. That gives 12
		// to 17 apples in all, 7 to 12 of them extra.
		ranNums=Random.Range (12,18);//产生12-17的随机数
		// positions must hold at least five entries.
		for(int i=0;i<5;i++)//先排好不动的五个
		{		//position建立，方便定位
		
			GameObject apple=(GameObject)Instantiate(applesPref);
			apple.SetActive(true);
			apple.transform.position=positions[i].position;
			apple.GetComponent<SpriteRenderer>().sortingOrder=2;
			apples.Add(apple);
		}
		for(int i=5;i<ranNums;i++)//剩下的可以随机动
		{
			ranNums1=Random.Range (0,5);
			GameObject apple=(GameObject)Instantiate(applesPref);
			apple.SetActive(true);
			apple.transform.position=positions[ranNums1].position;
			apple.GetComponent<SpriteRenderer>().sortingOrder=0;
			apples.Add (apple);
		}
	}
	
	// Update is called once per frame
	void Update () {
	
	}
	public void Hitapplefinished()
	{
		ranNums2=Random.Range(1,4);//产生1-3的随机数字，表示有几个苹果会先动起来 
		// index carries over between calls. For example, with 12 apples and index 11, a draw of 3
		// releases one apple and then returns.
		for(int i=0;i<ranNums2;i++)
		{
			if(apples.Count!=index)//排除索引值超过苹果总数的情况
			{
				apples[index].AddComponent<Rigidbody>();
				apples[index].GetComponent<Rigidbody>().velocity=new Vector2(0,-5);
				apples[index].GetComponent<Rigidbody>().freezeRotation=true;
				apples[index].AddComponent<BoxCollider>();
				apples[index].AddComponent<Game19_drag>();
				index++;//用于刚才0-4的索引顺位
			}
			else
			{
				return;
			}
			
		}
	}
}
