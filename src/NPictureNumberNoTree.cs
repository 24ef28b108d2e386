/*
 * Shows an integer as digit sprites: all slots are hidden, then each character of num fills the
 * next slot with the prefix str (or a default prefix) plus that character.
 */
using UnityEngine;

public class NPictureNumberNoTree : MonoBehaviour {
	[NoToLua]
	public UISprite[] m_numObjs;
	[NoToLua]
	private	int j;
	public void SetPictureNum(int num, string str = null){
		j = 0;
		for(int i = 0; i < m_numObjs.Length; i++){
			m_numObjs[i].gameObject.SetActive(false);
		}
		
		// Needs at least as many slots as num has characters; a negative num also spends a slot on
		// '-'.
		char[] numChar = num.ToString().ToCharArray();
		foreach(char c in numChar){
			string fileName = string.Empty;
			if(str!=null)
			{
				fileName = string.Format("{0}{1}",str,c);
			}
			else{
				fileName = string.Format("c3sz0{0}",c);
			}
			m_numObjs[j].spriteName = fileName;
			m_numObjs[j].gameObject.SetActive(true);
			j++;
		}
	}
}
