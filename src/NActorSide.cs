using UnityEngine;

/// <summary>
/// Has no behaviour of its own.
/// </summary>
public abstract class NActorSide : MonoBehaviour
{
    // Use this for initialization
    void Start()
    {

    }

    // Update is called once per frame
    void Update()
    {

    }
}
