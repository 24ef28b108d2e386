/*
 * Delays a tree event to the end of the frame, then forwards its data under nextEventKey.
 */
using System.Collections.Generic;
using UnityEngine;
using System.Collections;
public class NEventWaitEndOfFrame : NTreeLeaf
{
    public string nextEventKey;
    private object eventData;
    protected override void TreeData(string eventKey, object data)
    {
        eventData = data;
        // Stopping earlier coroutines means several events in one frame forward only the latest
        // data, once.
        StopAllCoroutines();
        StartCoroutine(_Crontab());
    }
    IEnumerator _Crontab()
    {
        yield return new WaitForEndOfFrame();
        Push(nextEventKey, eventData);
    }
}
