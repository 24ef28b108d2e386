using UnityEngine;
public class NEventTriggerTip : NTreeLeaf
{
    bool isPress = false; 
    public string triggerEventKey;
    public string untriggerEventKey;
    public int eventData;
    /// <summary>
    /// Alternates on each call: the first call pushes triggerEventKey, the next pushes
    /// untriggerEventKey, both with eventData. While disabled, calls neither push nor flip the
    /// state.
    /// </summary>
    public void OnPress()
    {
        if (this.enabled)
        {
            if (!isPress)
            {
                isPress = true;
                this.Push(this.triggerEventKey, eventData);
            }
            else
            {
                isPress = false;
                this.Push(untriggerEventKey, eventData);
            }
        }
    }
}
