/*
 * Plain data holder tying an actor id to its scene object and effects.
 */
using UnityEngine;

public class Actor3DObject
{
    public int actorId;
    public GameObject obj;
    public bool isUse;
    /// <summary>
    /// 表现
    /// </summary>
    public NEffectAssemble[] effectAssembles;

    public Transform[] effectParents;
}
