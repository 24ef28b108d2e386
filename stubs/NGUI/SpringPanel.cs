// Stand-in for NGUI: SpringPanel, which springs a panel's object to a local position, frame by frame.
using System;
using UnityEngine;

public class SpringPanel : MonoBehaviour
{
    public delegate void OnFinished();

    public Vector3 target = Vector3.zero;
    public float strength = 10f;
    public OnFinished onFinished;

    void Update()
    {
        // Each frame closes the same share of the gap: 1 - e^(-strength * dt).
        float share = 1f - (float)Math.Exp(-strength * Time.deltaTime);
        Vector3 pos = transform.localPosition;
        pos += (target - pos) * share;
        if ((target - pos).sqrMagnitude > 0.01f)
        {
            transform.localPosition = pos;
            return;
        }
        transform.localPosition = target;
        enabled = false;
        if (onFinished != null)
        {
            onFinished();
        }
    }

    public static SpringPanel Begin(GameObject go, Vector3 pos, float strength)
    {
        SpringPanel sp = go.GetComponent<SpringPanel>();
        if (sp == null)
        {
            sp = go.AddComponent<SpringPanel>();
        }
        sp.target = pos;
        sp.strength = strength;
        sp.onFinished = null;
        sp.enabled = true;
        return sp;
    }
}
