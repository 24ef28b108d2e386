/*
 * Shows and animates a star object. 0.1 seconds later it plays the star sound and the particle
 * system, but only if a particle system is assigned.
 */
using UnityEngine;

public class NEventStar : NTreeLeaf 
{
    public GameObject starObject;
    public ParticleSystem system;

    protected override void TreeData(string eventKey, object data)
    {
        starObject.SetActive(true);
        starObject.GetComponent<Animation>().Play();
        Invoke("Play", 0.1f);
    }

    private void Play()
    {
        if (system != null)
        {
            NManagerSoundEffect.Instance.PlaySound("levelstar");
            system.Play();
        }
    }
}
