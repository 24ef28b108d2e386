using UnityEngine;
public class NEventTriggerTip : NTreeLeaf
{
    bool isPress = false; 
    public string triggerEventKey;
    public string untriggerEventKey;
    public int eventData;
    /// <summary>
    /// A press pushes triggerEventKey and its release untriggerEventKey, both with eventData.
    /// While disabled, a press pushes nothing; a release still ends the press.
    /// </summary>
    public void OnPress(bool isPressed)
    {
        if (this.enabled || !isPressed)
        {
            if (!isPress && isPressed)
            {
                isPress = true;
                this.Push(this.triggerEventKey, eventData);
            }
            else if (isPress && !isPressed)
            {
                isPress = false;
                this.Push(untriggerEventKey, eventData);
            }
        }
    }
}
