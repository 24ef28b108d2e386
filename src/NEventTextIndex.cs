/*
 * Shows the localized text whose numeric key arrives as tree data, converted with Convert.ToInt32.
 */
using System;
using UnityEngine;
public class NEventTextIndex : NTreeLeaf 
{
    public UILabel label;
    protected override void TreeData(string eventKey, object data)
    {
        //获取数字索引
        int textindex = Convert.ToInt32(data);
        //设置文本内容
        label.text = NManagerLanguage.TextByKeyAndValue(textindex); 
    }
}
