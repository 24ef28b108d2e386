// Stand-in for NGUI: UIPopupList, a drop-down list of strings and the one chosen.
using System.Collections.Generic;
using UnityEngine;

public class UIPopupList : MonoBehaviour
{
    public List<string> items = new List<string>();
    public string value;
}
