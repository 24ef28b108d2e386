/*
 * 游戏中UI管理类
 */

using UnityEngine;

using System.Collections;
using System.Collections.Generic;
public class NUIGameUIPanel : NViewBase
{
    public GameObject bloodObj;            //血量物体

    public GameObject hitNumObj;           //伤害数目物体

    public GameObject goldObj;             //添加金币时的物体

    public GameObject skillObj;            //技能物体

    // trail gold
    public GameObject trailGoldObj;
    /// <summary>
    /// Pool of idle trail-gold items: CreateTrailGoldItem fills it, MoveTrailGoldItem takes one
    /// out, and each item returns to it when its move completes.
    /// </summary>
    private Queue<NTweenPosControl> listTweenPosItems = new Queue<NTweenPosControl>();


    /// <summary>
    ///  被摧毁时的调用该函数
    /// </summary>
    void OnDestroy()
    {
        // Empties the pool so it holds no references to the items.
        listTweenPosItems.Clear();
    }

    /// <summary>
    /// 创建血量物体 并添加到游戏物体中去
    /// </summary>
    /// <returns></returns>
    public NBloodItem CreateBloodItem()
    {
        // Each Create method instantiates its prefab, parents it to this panel at unit scale and
        // returns the needed component, leaving positioning to the caller.
        GameObject go = Instantiate(bloodObj) as GameObject;

        var item = go.GetComponent<NBloodItem>();
        
        item.transform.parent = transform;
        item.transform.localScale = Vector3.one;
        go.SetActive(false);
        return item;
    }

    /// <summary>
    /// 创建伤害物体 并添加到游戏物体中去
    /// </summary>
    /// <returns></returns>
    public NNumItem CreateHitNumObj()
    {
        // Unlike the other Create methods, this one leaves the new object active.
        GameObject go = Instantiate(hitNumObj) as GameObject;


        var item = go.GetComponent<NNumItem>();


        item.transform.parent = transform;
        item.transform.localScale = Vector3.one;
        return item;
    }

    /// <summary>
    /// 创建获得金币物体 并添加到游戏物体中去
    /// </summary>
    /// <returns></returns>
    public NGoldItem  CreateGoldItem()
    {
        var go = Instantiate(goldObj) as GameObject;
        
        var item = go.GetComponent<NGoldItem>();
        
        item.transform.parent = transform;
        item.transform.localScale = Vector3.one;
        go.SetActive(false);
        return item;
    }

    /// <summary>
    /// 创建技能物体 并添加到游戏物体中去
    /// </summary>
    /// <returns></returns>
    public UITexture CreateSkillItem()
    {
        GameObject go = Instantiate(skillObj) as GameObject;

        var item = go.GetComponent<UITexture>();

        item.transform.parent = transform;
        item.transform.localScale = Vector3.one;
        go.SetActive(false);
        
        return item;
    }

    public void CreateTrailGoldItem(int count)
    {
        for (int i = 0; i < count; ++i)
        {
            GameObject go = Instantiate(trailGoldObj) as GameObject;

            var item = go.GetComponent<NTweenPosControl>();

            item.transform.parent = transform;
            item.transform.localScale = Vector3.one;
			
			// New items start at local position (0, 0, 1) and stay hidden until MoveTrailGoldItem
			// uses them.
			item.transform.localPosition = new Vector3(0, 0, 1);
			
            go.SetActive(false);

            listTweenPosItems.Enqueue(item);
        }
    }

    public void MoveTrailGoldItem(Vector3 srcPos, Vector3 tarPos, Vector3 localScale, float speed, int goldvalue)
    {
        // An empty pool grows by one, so the Dequeue below always has an item.
        if (listTweenPosItems.Count == 0)
        {
            CreateTrailGoldItem(1);
        }

        var item = listTweenPosItems.Dequeue();
        if (item != null)
        {
            item.transform.position = srcPos;

            var distance = Vector3.Distance(srcPos, tarPos);
            // Duration is distance over speed: 300 units at speed 600 takes 0.5 s.
            var t = distance/speed;
            item.transform.localScale = localScale;

            // On arrival the item is queued for reuse and goldvalue is reported to
            // NContainerGame.AddDrop.
            item.StartMove(tarPos, t, () =>
            {
                listTweenPosItems.Enqueue(item);
                NContainerGame.Instance.AddDrop(goldvalue, 0);
            }, false, iTween.EaseType.easeInQuad);
        }
    }
}
