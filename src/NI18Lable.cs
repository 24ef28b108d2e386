/*
 * When Language matches, sets spacingX to 0 on every UILabel on this object and its children.
 */
using UnityEngine;

public class NI18Lable : MonoBehaviour {
    public ELanguage Language = ELanguage.EN;
	// Use this for initialization
	void Awake () {

        if (Language == NGameConfig.Language)
        {
            // Passing true also includes labels on inactive children.
            UILabel[] labels = this.gameObject.GetComponentsInChildren<UILabel>(true);
            foreach (UILabel label in labels)
            {
                label.spacingX = 0;
            }
        }

	}

}
