using UnityEngine;

/// <summary>
/// The hero details part of the team picker, which the picker holds but does not drive.
/// </summary>
public class NPlayerInfoGroup : MonoBehaviour
{
}
