/*
 * Editor push backend whose every method does nothing, so push calls made in the editor have no
 * effect.
 */
using UnityEngine;

public class NEditorPush : NPush
{
    public NEditorPush()
    {
    }

    public void Init()
    {
    }

    public void SetTags(string tag)
    {
    }

    public void SetAlias(string alias)
    {
    }

    public void SetTagsAndAlias(string tags, string alias)
    {
    }
}
