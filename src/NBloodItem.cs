using UnityEngine;

/// <summary>
/// A blood bar of the battle UI, pooled by NContainerGame (GetBlood / RecoverBlood).
/// </summary>
public class NBloodItem : MonoBehaviour
{
}
