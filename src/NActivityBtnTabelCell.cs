using System;
using UnityEngine;
using System.Collections.Generic;

using com.norbelio.common.proto.client;

/// <summary>
/// Activity tab button whose cell data is an event type.
/// </summary>
public class NActivityBtnTabelCell : NTableCell2
{
    public NTreeRoot m_treeRoot;
    public UITexture m_btnBg;
    public UILabel m_btnName;
    public UISprite m_objectSelect;
    int m_type;
    List<PlayerEvent> playerEvent = new List<PlayerEvent>();
    public override void DrawCell(int index, System.Object data)
    {
        m_type = Convert.ToInt32(data);
        HandleDraw();
    }

    void HandleDraw()
    {
        // Only the tab whose type matches the tree's current _eventType is highlighted.
        int eventType = m_treeRoot.Value<int>("_eventType");
        SwitchTemplate();
        if (m_type != eventType)
        {
            m_objectSelect.alpha = 0;
        }
        else
        {
            m_objectSelect.alpha = 1;
        }
    }

    void SwitchTemplate()
    {
        // Uses the first event of this type for the name, the template and the pushed data, so the
        // type needs at least one event. The button image is ActivityBtnPath followed by the type
        // and ".png". Template 2 gets the type, 1 and 3 get the event, and 4 gets its id. Other
        // template ids push nothing. Only the selected type pushes its template data.
        playerEvent.Clear();
        playerEvent = NGlobal.MGame.ActivityPackage.GetPlayerEventListByType(m_type);
        NSysEventList sysEvent = NGlobal.SysEvent[playerEvent[0].EventId];
        m_btnName.text = sysEvent.Event_Name.ToString();
        m_btnBg.mainTexture = NManagerResources2.Load<Texture>(string.Format("{0}{1}.png", NConstValue.ActivityBtnPath, m_type));
        if (m_type != m_treeRoot.Value<int>("_eventType"))
        {
            return;
        }
        if (sysEvent.Template_Id.Equals(1))
        {
            m_treeRoot.Push("_template_1", playerEvent[0]);
        }
        else if (sysEvent.Template_Id.Equals(2))
        {
            m_treeRoot.Push("_template_2", m_type);
        }
        else if (sysEvent.Template_Id.Equals(3))
        {
            m_treeRoot.Push("_template_3", playerEvent[0]);
        }
        else if (sysEvent.Template_Id.Equals(4))
        {
            m_treeRoot.Push("_template_4", playerEvent[0].EventId);
        }
    }

    protected override void OnClick()
    {
        // The selection keys are pushed first, then this type's template.
        m_treeRoot.Push("_eventType", m_type);
        m_treeRoot.Push("_eventId", playerEvent[0]);
        m_treeRoot.Push("_activityBtnTabel", m_type);
        //content
        m_treeRoot.Push("_TemplateIdData", m_type);
        SwitchTemplate();
    }
}
