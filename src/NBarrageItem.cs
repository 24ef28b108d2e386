/*
 * Shows one scrolling line of text: SetText localizes the key and slides the object from one
 * position to another over speed seconds, and IsPlay stays true until that time has passed.
 */
using UnityEngine;

public class NBarrageItem : MonoBehaviour
{
    public UILabel item;
    public TweenPosition tween;
    public EventDelegate moveEvent;
    private bool isplay = false;
    public bool IsPlay
    {
        get { return isplay; }
    }

    public void MoveFinish()
    {
        isplay = false;
    }

    public void SetText(int key,float speed,Vector3 from ,Vector3 to)
    {
        item.text = NManagerLanguage.TextByKeyAndValue(key);
        isplay = true;
        tween.value = from;
        TweenPosition.Begin(gameObject, speed, to);
        Invoke("MoveFinish", speed);
    }
}
