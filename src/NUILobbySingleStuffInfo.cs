/*
 * Fills the labels of an item detail view. Callers set the price, name, owned count, description
 * and property lines through separate methods.
 */
using UnityEngine;
using System;
using System.Collections.Generic;
using com.norbelio.common.proto.client;

public class NUILobbySingleStuffInfo : MonoBehaviour
{
	public UILabel soldGold;
	public UILabel itemName;
	public UILabel haveNumLabel;
	public UILabel descriptionLabel;
    public UILabel description2Label;
    public UIGrid grid;

    public List<NPropertyLabelItem> propertyLabelList = new List<NPropertyLabelItem>();

    public void SetSoldGold(int gold)
	{
		soldGold.text = gold.ToString();
	}

	public void SetItemName(string name)
	{
		itemName.text = name;
	}

	/// <summary>
	/// A count of 5 shows "x 5".
	/// </summary>
	public void SetHaveNumLabel(int num)
	{
		haveNumLabel.text = string.Format("x {0}", num);
	}

	/// <summary>
	/// Type 1 shows the first description label. Any other type shows the second label and hides
	/// every property line.
	/// </summary>
	public void SetShowDescriptionLabel(int type, string str)
	{
        if (type == 1)
        {
            descriptionLabel.gameObject.SetActive(true);
            description2Label.gameObject.SetActive(false);

            descriptionLabel.text = str;
        }
        else 
        {
            descriptionLabel.gameObject.SetActive(false);
            description2Label.gameObject.SetActive(true);

            description2Label.text = str;

            for (int i = 0; i < propertyLabelList.Count; i++)
            {
                propertyLabelList[i].gameObject.SetActive(false);
            }
        }

    }

    /// <summary>
    /// Names and values are paired by index. Only as many lines show as the shorter list has
    /// entries, and any remaining labels are hidden.
    /// </summary>
    public void SetShowPropertyLabel(List<string> pNameList, List<int> addValueList)
    {
        for (int i = 0; i < propertyLabelList.Count; i++)
        {
            if (i >= pNameList.Count || i >= addValueList.Count)
            {
                propertyLabelList[i].gameObject.SetActive(false);
            }
            else
            {
                propertyLabelList[i].gameObject.SetActive(true);
                propertyLabelList[i].SetProperyName(pNameList[i]);
                propertyLabelList[i].SetAddValue(addValueList[i]);
            }
        }
    }

    /// <summary>
    /// Every property label must carry a UITable. Each one is laid out again after its contents
    /// change.
    /// </summary>
    public void SetReposionProperty()
    {
        for (int i = 0; i < propertyLabelList.Count; i++)
        {
            propertyLabelList[i].gameObject.GetComponent<UITable>().Reposition();
        }
    }
 }
