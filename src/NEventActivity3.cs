/*
 * Shows or hides one object through two public methods that other code or UI events can call.
 */
using UnityEngine;

public class NEventActivity3 : MonoBehaviour
{
    public GameObject m_eventObject;

    public NEventActivity3()
	{

	}

    public void OnActivity()
    {
        m_eventObject.SetActive(true);
    }

    public void OffActivity()
    {
        m_eventObject.SetActive(false);
    }

}
