using UnityEngine;

/// <summary>
/// Shared look resources of the battle scene, set on its object in the scene: the anger rim
/// colour and shader of heroes, and the shaders a monster switches between when it attacks and
/// defends. It publishes itself in NGlobal.MUsefulObject while that scene lives.
/// </summary>
public class NManagerUsefulObject : MonoBehaviour
{
    public Color m_pAngerRimCol = Color.white;
    public Shader m_pAngerShader;
    public Shader m_pAttackShader;
    public Shader m_pDefenceShader;

    void Awake()
    {
        NGlobal.MUsefulObject = this;
    }

    void OnDestroy()
    {
        if (NGlobal.MUsefulObject == this)
        {
            NGlobal.MUsefulObject = null;
        }
    }
}
