/*
 * Draws one reward icon. A comma-separated reward string gives the type, item id and count. The
 * state decides whether a corner mark, created on first need, is shown and whether the icon is
 * grayed.
 */
using System;
using UnityEngine;

using com.norbelio.common.proto.client;

public class NAwardGridCell : MonoBehaviour 
{
    public NCommonObject m_commonObject;
    public GameObject m_corner;
    UISprite m_spriteCorner;

    bool m_isGray;

    /// <summary>
    /// The copy is parented to this cell with zero local position and unit scale, so it sits on the
    /// cell.
    /// </summary>
    GameObject CreateObject(GameObject objectModel)
    {
        GameObject obj = Instantiate(objectModel) as GameObject;

        obj.transform.parent = transform;
        obj.transform.localPosition = Vector3.zero;
        obj.transform.localScale = Vector3.one;

        return obj;
    }

	/// <summary>
    /// 绘制cell
    /// </summary>
    /// <param name="rewardStr"></param>
    /// <param name="curState"></param>
    /// <param name="isAccept"></param>
    public void DrawAwardCell(string rewardStr, int curState, bool isAccept=false)
    {

        string awardString = rewardStr;
        m_isGray = false;
        //是否显示已领取对号
        bool showCorner = false;
        //if in state = 0 ,mark_show,no gray,base_not_gray
       //if in state = 1 , auto_reward show_mark no gray,manual_reward isAccept
        //if in state = 2 , no mark,gray
        if(curState ==0||(curState==1&&isAccept))
        {
            showCorner = true; 
            m_isGray = false;
        }
        // State 2 always means no mark and a gray icon. Any other state, or state 1 without
        // isAccept, leaves no mark and normal colour.
        if (curState == 2)
        {
            showCorner = false;
            m_isGray = true;
        }
        // The corner is created only the first time it must be shown and is reused after that. The
        // hide branch tests it for null because it may never have been created.
        if (showCorner&&m_spriteCorner==null)
        {
            GameObject spriteCorner = CreateObject(m_corner);
            m_spriteCorner = spriteCorner.GetComponent<UISprite>();
        }

        if (showCorner && !m_spriteCorner.gameObject.activeSelf)
        {
            m_spriteCorner.gameObject.SetActive(true);
        }
        if (!showCorner && m_spriteCorner && m_spriteCorner.gameObject.activeSelf)
        {
            m_spriteCorner.gameObject.SetActive(false);
        }

        // The string needs at least three comma-separated integers: "1,100,5" gives type 1, item
        // 100 and count 5.
        string[] awArray = awardString.Split(',');

        int intType = Convert.ToInt32(awArray[0]);
        int itemId = Convert.ToInt32(awArray[1]);
        int count = Convert.ToInt32(awArray[2]);

        SetAwardCommonType((CommonAwardType)intType, itemId, count);
    }
    void SetAwardCommonType(CommonAwardType commonType,  int itemId, int count)
    {
        m_commonObject.CommonObject(commonType, itemId, count);
        m_commonObject.SetIconShader(commonType,m_isGray);
    }
}
