using UnityEngine;

/// <summary>
/// A gold pickup of the battle screen, pooled by NContainerGame (GetGold / RecoverGold); the
/// client's code reads nothing of it.
/// </summary>
public class NGoldItem : MonoBehaviour
{
}
