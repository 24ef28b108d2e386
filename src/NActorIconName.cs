/*
 * Fills an icon texture and a name label from actor info, looking the id up in the hero list first
 * and falling back to the monster list.
 */
using UnityEngine;

public class NActorIconName : MonoBehaviour 
{
    public UITexture m_icon;
    public UILabel m_name;

    public NActorIconName()
    {
    }

    public void Event(int actorId)
    {
        NActorInfo actorInfo = NGlobal.HeroInfoList[actorId];
        if (actorInfo == null)
        {
            actorInfo = NGlobal.MonsterInfoList[actorId];
        }
        // When both lookups give null, the icon and label keep whatever they showed before.
        if (actorInfo != null)
        {
            m_icon.mainTexture = NManagerGame.LoadHeroIcon(actorInfo.UIIcon);
            m_name.text = actorInfo.Name;
        }
    }
}
