/*
 * Alternates two ad panels on a timer, and baixarGame opens a store page through a market URI.
 */
using UnityEngine;
using System.Collections;

[System.Serializable]
public class propagandaMenor : MonoBehaviour {

	public GameObject prop1;
	public GameObject prop2;
	
	public virtual void  Start (){
		prop1.gameObject.SetActive(true);
		StartCoroutine (carrosel ());
	}
	public virtual IEnumerator  carrosel (){
		
		// There are ten 4 s steps: prop1 shows on even i and prop2 on odd i, so after 40 s prop2
		// stays visible.
		for (int i = 0; i < 10; i++) {
			if (i % 2 == 0) {
				prop1.gameObject.SetActive(true);
				prop2.gameObject.SetActive(false);
			}else {
				prop2.gameObject.SetActive(true);
				prop1.gameObject.SetActive(false);
			}
			yield return new WaitForSeconds (4);
		}
	}
	
	public virtual void  baixarGame (){
	Application.OpenURL ("market://details?id=com.elrevel.moto.cross.bike.simulator");
	}
}
