/*
 * Sets every half-window sprite to the normal background name when open is true, and to the gray
 * one otherwise.
 */
using UnityEngine;

public class NSetTrialWindows : MonoBehaviour {
	
	public UISprite[] HalfWindows = new UISprite[2];
	private string windowNameGray = "c2bg58h";
	private string windowNameNom = "c2bg58";

	public void SetWindows(bool isOpen){
		string bgSpriteName= isOpen ? windowNameNom : windowNameGray;
		for(int i =0;i<HalfWindows.Length;i++)
		{
			HalfWindows[i].spriteName = bgSpriteName;
		}
	}
}
