using UnityEngine;

/// <summary>
/// A hit number of the battle screen, pooled by NContainerGame (GetHitNum / RecoverHitNum); the
/// client's code reads nothing of it.
/// </summary>
public class NNumItem : MonoBehaviour
{
}
