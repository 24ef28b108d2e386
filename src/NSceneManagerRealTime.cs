using UnityEngine;

/// <summary>
/// Root of the level's scenery. The scene assembler puts the level's pieces under it and then
/// calls AfterAssemble, which a game mode may set to place the scene for its side.
/// </summary>
public class NSceneManagerRealTime : MonoBehaviour
{
    public delegate void AssembleDelegate(NSceneManagerRealTime pSMRT);

    public AssembleDelegate AfterAssemble;
}
