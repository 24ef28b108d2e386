// Stand-in for iTween: the tween calls the game makes (move, scale, rotate, look, shake).
using System;
using System.Collections;
using UnityEngine;

// One component per tween moves, scales, turns or shakes its object frame by frame with Time.deltaTime,
// then sends its "oncomplete" message and removes itself.
public class iTween : MonoBehaviour
{
    public enum EaseType
    {
        linear,
        easeInQuad,
        easeInCubic,
        easeOutCubic,
        easeInOutCubic,
    }

    private enum Kind
    {
        Move,
        Scale,
        Rotate,
        Shake,
    }

    private Kind m_kind;
    private Hashtable m_args;
    private float m_time;
    private float m_delay;
    private float m_elapsed;
    private bool m_local;
    private bool m_running;
    private EaseType m_ease;
    private Vector3 m_from;
    private Vector3 m_to;

    // Key/value pairs in turn, as the callers write them.
    public static Hashtable Hash(params object[] args)
    {
        Hashtable table = new Hashtable();
        for (int i = 0; i + 1 < args.Length; i += 2)
        {
            table[args[i]] = args[i + 1];
        }
        return table;
    }

    // Keys: position, time (1 s), delay, islocal, easeType (linear), oncomplete, oncompletetarget.
    public static void MoveTo(GameObject target, Hashtable args)
    {
        Launch(target, Kind.Move, args);
    }

    public static void ScaleTo(GameObject target, Vector3 scale, float time)
    {
        Launch(target, Kind.Scale, Hash("scale", scale, "time", time));
    }

    public static void RotateTo(GameObject target, Vector3 rotation, float time)
    {
        Launch(target, Kind.Rotate, Hash("rotation", rotation, "time", time));
    }

    public static void LookTo(GameObject target, Vector3 looktarget, float time)
    {
        Vector3 euler = Quaternion.LookRotation(looktarget - target.transform.position).eulerAngles;
        Launch(target, Kind.Rotate, Hash("rotation", euler, "time", time));
    }

    public static void ShakePosition(GameObject target, Vector3 amount, float time)
    {
        Launch(target, Kind.Shake, Hash("amount", amount, "time", time));
    }

    private static void Launch(GameObject target, Kind kind, Hashtable args)
    {
        iTween tween = target.AddComponent<iTween>();
        // The callers reuse and change their tables after the call.
        tween.m_args = new Hashtable(args);
        tween.m_kind = kind;
        tween.m_time = Number(args, "time", 1f);
        tween.m_delay = Number(args, "delay", 0f);
        tween.m_local = args.ContainsKey("islocal") && (bool)args["islocal"];
        tween.m_ease = args.ContainsKey("easeType") ? (EaseType)args["easeType"] : EaseType.linear;
        if (tween.m_time <= 0f && tween.m_delay <= 0f)
        {
            tween.Begin();
            tween.Finish();
        }
    }

    private static float Number(Hashtable args, string key, float fallback)
    {
        return args.ContainsKey(key) ? Convert.ToSingle(args[key]) : fallback;
    }

    void Update()
    {
        if (!m_running)
        {
            m_delay -= Time.deltaTime;
            if (m_delay > 0f)
            {
                return;
            }
            Begin();
        }
        m_elapsed += Time.deltaTime;
        if (m_elapsed >= m_time)
        {
            Finish();
            return;
        }
        Apply(Ease(m_elapsed / m_time));
    }

    // Takes the start value when the delay is over, and ends any other running tween of the same kind on the object.
    private void Begin()
    {
        m_running = true;
        foreach (iTween other in GetComponents<iTween>())
        {
            if (other != this && other.m_running && other.m_kind == m_kind)
            {
                other.Stop();
            }
        }
        Transform t = transform;
        switch (m_kind)
        {
            case Kind.Move:
                m_from = m_local ? t.localPosition : t.position;
                m_to = (Vector3)m_args["position"];
                break;
            case Kind.Scale:
                m_from = t.localScale;
                m_to = (Vector3)m_args["scale"];
                break;
            case Kind.Rotate:
                m_from = t.eulerAngles;
                m_to = m_from + AngleDelta(m_from, (Vector3)m_args["rotation"]);
                break;
            case Kind.Shake:
                m_from = m_local ? t.localPosition : t.position;
                m_to = m_from;
                break;
        }
    }

    private void Finish()
    {
        Apply(1f);
        Stop();
        if (m_args.ContainsKey("oncomplete"))
        {
            GameObject receiver = m_args["oncompletetarget"] as GameObject;
            (receiver != null ? receiver : gameObject).SendMessage((string)m_args["oncomplete"], SendMessageOptions.DontRequireReceiver);
        }
    }

    // Disabled at once so that it takes no more frames before it is gone.
    private void Stop()
    {
        m_running = false;
        enabled = false;
        Destroy(this);
    }

    private void Apply(float t)
    {
        Vector3 v = m_from + (m_to - m_from) * t;
        if (m_kind == Kind.Shake && t < 1f)
        {
            // The shake dies away over the tween and ends where it began.
            Vector3 amount = (Vector3)m_args["amount"] * (1f - t);
            v += new Vector3(UnityEngine.Random.Range(-amount.x, amount.x), UnityEngine.Random.Range(-amount.y, amount.y), UnityEngine.Random.Range(-amount.z, amount.z));
        }
        Transform tr = transform;
        if (m_kind == Kind.Scale)
        {
            tr.localScale = v;
        }
        else if (m_kind == Kind.Rotate)
        {
            tr.eulerAngles = v;
        }
        else if (m_local)
        {
            tr.localPosition = v;
        }
        else
        {
            tr.position = v;
        }
    }

    // The shortest turn from one set of angles to another, axis by axis.
    private static Vector3 AngleDelta(Vector3 from, Vector3 to)
    {
        return new Vector3(Mathf.Repeat(to.x - from.x + 180f, 360f) - 180f, Mathf.Repeat(to.y - from.y + 180f, 360f) - 180f, Mathf.Repeat(to.z - from.z + 180f, 360f) - 180f);
    }

    private float Ease(float t)
    {
        switch (m_ease)
        {
            case EaseType.easeInQuad:
                return t * t;
            case EaseType.easeInCubic:
                return t * t * t;
            case EaseType.easeOutCubic:
                t -= 1f;
                return t * t * t + 1f;
            case EaseType.easeInOutCubic:
                return t < 0.5f ? 4f * t * t * t : 1f - (float)Math.Pow(2f - 2f * t, 3) / 2f;
            default:
                return t;
        }
    }
}
