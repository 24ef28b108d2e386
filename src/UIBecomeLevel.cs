/*
 * Shows the become level panel with its widget, and shows or hides a marker from the package's
 * IsPoint flag. While the panel is open it calls BecomePackage.CheckInterval every ten seconds:
 * opening and refreshing restart that loop, and closing stops it.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;
using com.norbelio.common.proto.client;

public class UIBecomeLevel : NViewBase
{
    #region public

    public NUIWidgetBecome widgetBecome;

    public GameObject point;

    #endregion

    public override void OpenPanel(NIntent data)
    {
        base.OpenPanel(data);

        point.SetActive(NGlobal.MGame.BecomePackage.IsPoint);

        // Stopping all coroutines first keeps a single polling loop when the panel is opened
        // again.
        StopAllCoroutines();
        StartCoroutine(CheckInterval());
        widgetBecome.InitItem();
    }

    public override void RefreshPanel()
    {
        base.RefreshPanel();

        widgetBecome.UpdateTab();

        StopAllCoroutines();
        StartCoroutine(CheckInterval());
    }

    public override void ClosePanel()
    {
        base.ClosePanel();
        StopAllCoroutines();
    }

    protected IEnumerator CheckInterval()
    {
        while (true)
        {
            NGlobal.MGame.BecomePackage.CheckInterval();
            yield return new WaitForSeconds(10);
        }
    }

    public void ShowBecomeShop()
    {
        LuaScriptMgr.Instance.CallLuaFunction("OpenShopPanel", 3);
    }
}
