/*
 * Deactivates its GameObject on Awake when the configured Language equals the game's current
 * language.
 */
using UnityEngine;

public class NI18EventHidden : MonoBehaviour {

    public ELanguage Language = ELanguage.CN;

	// Use this for initialization
	void Awake () {
        if (Language == NGameConfig.Language)
        {
            this.gameObject.SetActive(false);
        }
	}

}
