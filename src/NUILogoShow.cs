/*
 * Plays the splash logos one after another and then loads the SMain scene. Each logo's texture and
 * position come from the same index of logoTextures and logoLocalPos, so logoLocalPos must be at
 * least as long.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public class NUILogoShow : MonoBehaviour 
{
    public Texture[] logoTextures;
    public Vector3[] logoLocalPos;
    public float logoshowTime;
    public UITexture logoObj;
    public UITexture logoIconObj;
    private int logoIndex = 0;
	// Use this for initialization
	void Start () 
    {
        StartCoroutine(ShowLogo());
	}
    IEnumerator ShowLogo()
    {
        yield return new WaitForSeconds(0.1f);
        TweenAlpha logoalpha = logoObj.GetComponent<TweenAlpha>();
        TweenAlpha logoIconAlpha=logoIconObj.GetComponent<TweenAlpha>();
        while (logoIndex < logoTextures.Length)
        {
            logoObj.mainTexture = logoTextures[logoIndex] as Texture2D;
            logoObj.transform.localPosition = logoLocalPos[logoIndex];
            logoObj.MakePixelPerfect();
            logoalpha.duration = logoshowTime;
            logoalpha.ResetToBeginning();
            logoalpha.PlayForward();

            logoIconAlpha.duration = logoshowTime;
            logoIconAlpha.ResetToBeginning();
            logoIconAlpha.PlayForward();
            logoIndex++;
            // The next logo starts 0.5 s before the fade ends; with logoshowTime 2, each logo
            // holds for 1.5 s.
            yield return new WaitForSeconds(logoshowTime-0.5f);
        }
     
        Application.LoadLevel("SMain");
    }
}
