/*
 * Push backend that starts push and passes tags and alias to the game.GamePush singleton. SetTags
 * splits a comma list, so "t_1,t_4" from NManagerPush.SetPushData becomes two tags.
 */
using UnityEngine;
using System.Collections.Generic;

public class NAnySDKPush : NPush
{
    public NAnySDKPush()
    {
    }

    public void Init()
    {
        game.GamePush.getInstance().startPush();
    }

    public void SetTags(string tag)
    {        
        List<string> _tag = new List<string>(tag.Split(','));
        game.GamePush.getInstance().setTags(_tag);
    }

    public void SetAlias(string alias)
    {
        game.GamePush.getInstance().setAlias(alias);
    }
    
    public void SetTagsAndAlias(string tags, string alias)
    {
        SetTags(tags);
        SetAlias(alias);
    }
}
