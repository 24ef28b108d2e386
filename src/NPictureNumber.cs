using System;

/// <summary>
/// Shows the number pushed under its key in digit sprites (the tree's side of NPictureNumberNoTree).
/// </summary>
public class NPictureNumber : NTreeLeaf
{
    public NPictureNumberNoTree m_number;
    public string m_spritePrefix;

    protected override void TreeData(string eventKey, object data)
    {
        m_number.SetPictureNum(Convert.ToInt32(data), string.IsNullOrEmpty(m_spritePrefix) ? null : m_spritePrefix);
    }
}
