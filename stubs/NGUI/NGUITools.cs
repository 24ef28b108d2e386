// Stand-in for NGUI: NGUITools, the object-tree and sound helpers the game calls.
using UnityEngine;

public static class NGUITools
{
    private static AudioSource s_audioSource;

    // There is no audio device: the clip goes to a silent source, which is returned as NGUI returns its own.
    public static AudioSource PlaySound(AudioClip clip, float volume, float pitch)
    {
        if (clip == null || volume <= 0.01f)
        {
            return null;
        }
        if (s_audioSource == null)
        {
            s_audioSource = new GameObject("NGUITools sound").AddComponent<AudioSource>();
        }
        s_audioSource.volume = volume;
        s_audioSource.PlayOneShot(clip);
        return s_audioSource;
    }

    public static GameObject AddChild(GameObject parent)
    {
        return Attach(parent, new GameObject());
    }

    // A copy of prefab, put under parent with no offset, rotation or scale of its own.
    public static GameObject AddChild(GameObject parent, GameObject prefab)
    {
        return Attach(parent, (GameObject)Object.Instantiate(prefab));
    }

    private static GameObject Attach(GameObject parent, GameObject go)
    {
        if (parent != null)
        {
            Transform t = go.transform;
            t.parent = parent.transform;
            t.localPosition = Vector3.zero;
            t.localRotation = Quaternion.identity;
            t.localScale = Vector3.one;
            go.layer = parent.layer;
        }
        return go;
    }

    public static void SetActive(GameObject go, bool state)
    {
        if (go != null)
        {
            go.SetActive(state);
        }
    }

    // The first T on go or one of its parents, active or not.
    public static T FindInParents<T>(GameObject go) where T : Component
    {
        return go == null ? null : FindInParents<T>(go.transform);
    }

    public static T FindInParents<T>(Transform trans) where T : Component
    {
        for (Transform t = trans; t != null; t = t.parent)
        {
            T comp = t.GetComponent<T>();
            if (comp != null)
            {
                return comp;
            }
        }
        return null;
    }
}
