/*
 * When Language matches the game language, turns off the UIInput's validation and replaces its
 * character limit with CharacterLimit.
 */
using UnityEngine;

public class NI18Input : MonoBehaviour {

    public ELanguage Language = ELanguage.EN;
    public int CharacterLimit = 14;

	// Use this for initialization
	void Awake () {
        if (Language == NGameConfig.Language)
        {
            UIInput input = this.gameObject.GetComponent<UIInput>();
            if (input != null)
            {
                input.validation = UIInput.Validation.None;
                input.characterLimit =  CharacterLimit;
            }
        }
	}

}
