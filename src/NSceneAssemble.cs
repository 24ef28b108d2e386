using System.Collections;
using UnityEngine;

/// <summary>
/// Puts a level's scenery together under its scene root. The scenery of a level scene id is the
/// prefab SceneAssemble/Prefabs/Scene{id}; a level without one keeps an empty root. Ratio is the
/// progress the loading screen shows.
/// </summary>
public class NSceneAssemble
{
    private const string ScenePrefabFormat = "SceneAssemble/Prefabs/Scene{0}";

    private float m_fRatio = 1.0f;

    public float Ratio()
    {
        return m_fRatio;
    }

    public IEnumerator Assemble(NSceneManagerRealTime pSMRT, int iLevelSceneID)
    {
        m_fRatio = 0.0f;
        GameObject pPrefab = Resources.Load<GameObject>(string.Format(ScenePrefabFormat, iLevelSceneID));
        if (pPrefab != null)
        {
            GameObject pScene = Object.Instantiate(pPrefab) as GameObject;
            pScene.name = pPrefab.name;
            pScene.transform.parent = pSMRT.transform;
            pScene.transform.localPosition = Vector3.zero;
            pScene.transform.localRotation = Quaternion.identity;
        }
        m_fRatio = 0.5f;
        // One frame for the pieces to wake before the game mode places the scene.
        yield return null;
        m_fRatio = 1.0f;
        if (pSMRT.AfterAssemble != null)
        {
            pSMRT.AfterAssemble(pSMRT);
        }
    }
}
