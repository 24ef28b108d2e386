/*
 * When Language matches, sets spacingX to 0 on the single UILabel on this object, if there is one.
 */
using UnityEngine;

public class NI18LableSpacingX : MonoBehaviour {
    public ELanguage Language = ELanguage.EN;
	// Use this for initialization
	void Awake () {
        if (Language == NGameConfig.Language)
        {
            UILabel label = this.gameObject.GetComponent<UILabel>();
            if (label != null)
            {
                label.spacingX = 0;
            }
        }
	}

}
