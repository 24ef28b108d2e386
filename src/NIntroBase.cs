/*
 * Base for intro views: Open does nothing by default and Close hides the object.
 */
using UnityEngine;
public class NIntroBase : MonoBehaviour
{
    public virtual void Open(int introId, GameObject eventObject)
    {
    }
    public virtual void Close(int introId)
    {
        gameObject.SetActive(false);
    }
}
