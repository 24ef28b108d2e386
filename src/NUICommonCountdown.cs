using System.Collections;
using UnityEngine;

/// <summary>
/// Counts a system's remaining time down on a label, once a second. The seconds come from the
/// Lua function "&lt;systemName&gt;_GetTime" called with GetTimeFunctionParam (the game's Lua
/// functions are named system_function, as "Game_StarUpStone"). The label shows the text of
/// prefixStringKeyInCn followed by the time in the format of timeFormatKeyInCn (hours, minutes,
/// seconds). At zero, callbackFunctionName is invoked on countdownFinishCallback.
/// </summary>
public class NUICommonCountdown : MonoBehaviour
{
    public UILabel countdownLabel;
    public string prefixStringKeyInCn;
    public string timeFormatKeyInCn;
    public string systemName;
    public bool autoRunOnEnable;
    public ArrayList GetTimeFunctionParam = new ArrayList();
    public MonoBehaviour countdownFinishCallback;
    public string callbackFunctionName;

    private void OnEnable()
    {
        if (autoRunOnEnable)
        {
            StartCountdown();
        }
    }

    public void StartCountdown()
    {
        StopAllCoroutines();
        object[] result = LuaScriptMgr.Instance.CallLuaFunction(systemName + "_GetTime", GetTimeFunctionParam.ToArray());
        StartCoroutine(Countdown(System.Convert.ToInt32(result[0])));
    }

    public string ParserCountdown(int seconds)
    {
        return NExtension.CNFormat(timeFormatKeyInCn, seconds / 3600, seconds % 3600 / 60, seconds % 60);
    }

    private IEnumerator Countdown(int seconds)
    {
        for (; seconds > 0; seconds--)
        {
            countdownLabel.text = NExtension.CNFormat(prefixStringKeyInCn) + ParserCountdown(seconds);
            yield return new WaitForSeconds(1f);
        }
        countdownLabel.text = NExtension.CNFormat(prefixStringKeyInCn) + ParserCountdown(0);
        countdownFinishCallback.Invoke(callbackFunctionName, 0f);
    }
}
