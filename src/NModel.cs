using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// A character model: its legacy animation with one clip per EAnimState (name, wrap mode and
/// length; a clip left unset is named after its state, loops for the idle, aim, run and slow
/// states, holds its last frame for the lose state and plays once otherwise, for one second),
/// and the FBX and textures it was built from. Baked models wait in a pool while not Active.
/// </summary>
public class NModel : MonoBehaviour
{
    private const float DefaultLength = 1f;

    public Animation m_pAnim;
    public string[] m_pAnims;
    public WrapMode[] m_pAnimModes;
    public float[] m_pAnimLengths;

    [SerializeField]
    private string m_sFBXName = string.Empty;
    [SerializeField]
    private List<string> m_pTextures = new List<string>();

    private Vector3 m_vOrigScale = Vector3.one;

    public string FBXName
    {
        get { return m_sFBXName; }
    }

    public List<string> Textures
    {
        get { return m_pTextures; }
    }

    /// <summary>Shown and worn by an actor; a pooled model is inactive.</summary>
    public bool Active
    {
        get { return gameObject.activeSelf; }
        set { gameObject.SetActive(value); }
    }

    /// <summary>
    /// Completes the animation set; a coroutine, as loading a model's parts takes frames.
    /// </summary>
    public IEnumerator Init()
    {
        if (m_pAnim == null)
        {
            m_pAnim = GetComponentInChildren<Animation>();
        }
        if (m_pAnim == null)
        {
            m_pAnim = gameObject.AddComponent<Animation>();
        }
        int iCount = (int)EAnimState.EAS_Max;
        m_pAnims = Fill(m_pAnims, iCount, i => ((EAnimState)i).ToString().Substring(4));
        m_pAnimModes = Fill(m_pAnimModes, iCount, i => DefaultMode((EAnimState)i));
        m_pAnimLengths = Fill(m_pAnimLengths, iCount, i => DefaultLength);
        m_vOrigScale = transform.localScale;
        yield return null;
    }

    /// <summary>
    /// Readies every clip of the set in the animation, from its start.
    /// </summary>
    public void RebuildAnimation()
    {
        foreach (string sClip in m_pAnims)
        {
            m_pAnim[sClip].time = 0f;
        }
    }

    /// <summary>
    /// Back as baked, for the next actor that wears it.
    /// </summary>
    public void Reset()
    {
        transform.localScale = m_vOrigScale;
        m_pAnim.transform.localPosition = Vector3.zero;
        foreach (Renderer pRenderer in GetComponentsInChildren<Renderer>(true))
        {
            pRenderer.enabled = true;
            pRenderer.material.SetFloat("_Melt", 0f);
        }
    }

    /// <summary>
    /// Lets go of the model's textures before it is destroyed.
    /// </summary>
    public void DestroyAsset()
    {
        foreach (Renderer pRenderer in GetComponentsInChildren<Renderer>(true))
        {
            foreach (Material pMaterial in pRenderer.materials)
            {
                pMaterial.mainTexture = null;
            }
        }
    }

    private static WrapMode DefaultMode(EAnimState eState)
    {
        switch (eState)
        {
            case EAnimState.EAS_Idle:
            case EAnimState.EAS_Aim:
            case EAnimState.EAS_Run:
            case EAnimState.EAS_Slow:
                return WrapMode.Loop;
            case EAnimState.EAS_Lose:
                return WrapMode.ClampForever;
        }
        return WrapMode.Once;
    }

    private static T[] Fill<T>(T[] pValues, int iCount, Func<int, T> pDefault)
    {
        T[] pResult = new T[iCount];
        for (int i = 0; i < iCount; i++)
        {
            bool bSet = pValues != null && i < pValues.Length && !EqualityComparer<T>.Default.Equals(pValues[i], default(T));
            pResult[i] = bSet ? pValues[i] : pDefault(i);
        }
        return pResult;
    }
}
