using System.Collections.Generic;

/// <summary>
/// Owned-item row; slots beyond the data are hidden.
/// </summary>
public class NStuffTableCell : NTableCell
{
    public NUIWidgetStuff[] m_stuffs;

    public UIDragScrollView m_dragScrollView;

    private List<com.norbelio.common.proto.client.StuffInfo> m_datas;


    /// <summary>
    /// Returns null for an index outside the slot array.
    /// </summary>
    public UnityEngine.GameObject StuffByIndex(int index)
    {
        UnityEngine.GameObject go = null;

        if(index >= 0 && index < m_stuffs.Length)
        {
            go = m_stuffs[index].gameObject;

 

        }


        return go;

    }

    /// <summary>
    /// Items forward drags so the list still scrolls when touched on an item; a click selects the
    /// item, pushing its player item id as "_dataId" into the view's tree.
    /// </summary>
    public override void OnStart()
    {
        for (int i = 0 ; i < m_stuffs.Length ; i++)
        {
            m_stuffs[i].DragScrollView = m_dragScrollView;
            m_stuffs[i].m_pOnClick = OnClickStuff;
        }
    }

    private void OnClickStuff(NUIWidget stuff)
    {
        int index = System.Array.IndexOf(m_stuffs, stuff);
        NGUITools.FindInParents<NTreeRoot>(gameObject).Push("_dataId", m_datas[index].Id);
    }

    public override void DrawCell(int index, object data)
    {
        List<com.norbelio.common.proto.client.StuffInfo> datas = data as List<com.norbelio.common.proto.client.StuffInfo>;
        m_datas = datas;

        for (int i = 0; i < m_stuffs.Length; i++)
        {
            if (i < datas.Count)
            {
                m_stuffs[i].gameObject.SetActive(true);

                m_stuffs[i].SetData(datas[i]);
            }
            else
            {
                m_stuffs[i].gameObject.SetActive(false);
            }
        }
    }
}
