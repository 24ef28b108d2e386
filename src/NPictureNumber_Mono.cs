/*
 * Shows an integer as digit sprites from a fixed prefix and moves the group to one of two stored
 * positions, depending on whether the number is a single nonzero digit.
 */
using UnityEngine;
using System.Collections.Generic;


public class NPictureNumber_Mono : MonoBehaviour {
	public UISprite[] m_numObjs;
	public GameObject m_obj;
	public List<Vector3> m_groupPosition = new List<Vector3>();

	public void SetPictureNum(int num){
		for(int i = 0; i < m_numObjs.Length; i++){
			m_numObjs[i].gameObject.SetActive(false);
		}

		char[] numChar = num.ToString().ToCharArray();
		for(int i = 0; i < numChar.Length; i++){
			string fileName = string.Format("c2phb0{0}",numChar[i]);
			m_numObjs[i].spriteName = fileName;
			m_numObjs[i].gameObject.SetActive(true);
		}
		if (m_groupPosition.Count>0) {
			// Example: 7 uses position 0, while 0 or 12 use position 1, so a non-empty list needs
			// at least two entries.
			if(num > 0&& num < 10){
				m_obj.transform.localPosition =m_groupPosition[0];
			}else{
				m_obj.transform.localPosition = m_groupPosition[1];
			}
		}
	}	
}
