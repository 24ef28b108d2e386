/*
 * Shows an object for a limited time: it starts hidden, ShowObj(true) activates it and starts a
 * coroutine that hides it again after m_time seconds, and ShowObj(false) does nothing.
 */
using UnityEngine;
using System.Collections;

public class NEventActivityTime : MonoBehaviour
{
    public GameObject m_obj;
    public float m_time;
    public NEventActivityTime()
	{

	}

	void Start () 
	{
        if(m_obj != null)
        {
            m_obj.SetActive(false);
        }
	}

    public void ShowObj(bool _isClose)
    {
        if (_isClose)
        {
            m_obj.SetActive(_isClose);
            StartCoroutine(WaitingTimeOver());
        }
    }

    IEnumerator WaitingTimeOver()
    {
        yield return new WaitForSeconds(m_time);
        m_obj.SetActive(false);

    }
}
