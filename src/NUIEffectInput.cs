/*
 * Plays a click effect where a touch lifts off. Start instantiates the effect under this object,
 * ties its depth to this object's UIPanel and caches its particle systems. Update then watches
 * only the first touch.
 */
using UnityEngine;

public class NUIEffectInput : MonoBehaviour {
    public Camera nguicamera;

    private GameObject effect;
    private ParticleSystem[] particles;
    private NParticleDepth depth;

    private void Start() {
        effect = NManagerResources2.Load<GameObject>("Effect/vfx_u_dianji_01");
        effect = Instantiate(effect) as GameObject;
        effect.transform.parent = this.transform;
        effect.transform.localPosition = Vector3.zero;
        effect.transform.localScale = Vector3.one;
        depth = effect.GetComponent<NParticleDepth>();
        depth.parentPanel = gameObject.GetComponent<UIPanel>();
        particles = effect.GetComponentsInChildren<ParticleSystem>();

    }

    private void Update() {
        // Without a camera the touch can't be mapped into NGUI space, so nothing plays.
        if (nguicamera == null) { return; }

        if (Input.touchCount > 0) {
            if (Input.GetTouch(0).phase == TouchPhase.Ended) {
                Vector3 pos = nguicamera.ScreenToWorldPoint(Input.GetTouch(0).position);
                depth.HandUpdate();
                effect.transform.position = pos;
                for (int i = 0; i < particles.Length; i++) {
                    particles[i].Play();

                }
            }
        }

    }
}
