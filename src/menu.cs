/*
 * Runs the main menu. Half a second after start it shows the ad panel. Each click raycasts into
 * the scene and acts on the tag it hits: "play" fades into the selection scene, "carparking" opens
 * a store page and "fecha" closes the ad.
 */
using UnityEngine;
using System.Collections;

[System.Serializable]
public class menu : MonoBehaviour {

	public GameObject fade;
	public GameObject propaganda;

	public virtual void  Start (){
		StartCoroutine(inicia());
	}

	public virtual void  Update (){
		//Seleção dos objetos na cena
		if(Input.GetMouseButtonDown(0)){
			RaycastHit hit = new RaycastHit();
			Ray ray = Camera.main.ScreenPointToRay (Input.mousePosition);
			if(Physics.Raycast (ray, out hit)){
				if(hit.transform.tag == "play"){
					StartCoroutine(fadeT());
				}
				if(hit.transform.tag == "carparking"){
					StartCoroutine(selecionaProp());
				}
				if(hit.transform.tag == "fecha"){
					propaganda.gameObject.SetActive(false);	
				}
			}
		}
	}
	//Proxima cena
	public virtual IEnumerator  fadeT (){
		// The fade object is spawned first, and the load waits two seconds to give it time to run.
		Instantiate (this.fade,this.transform.position,this.transform.rotation);
		yield return new WaitForSeconds (2f);
		Application.LoadLevel("escolha");	
	}	

	public virtual IEnumerator  inicia (){
		yield return new WaitForSeconds (0.5f);
		propaganda.gameObject.SetActive(true);
	}

	public virtual IEnumerator  selecionaProp (){
		// The ad panel is hidden only one second after the store page is requested.
		Application.OpenURL("market://details?id=com.elrevel.terryfire.beatup.shooting");
		yield return new WaitForSeconds(1f);
		propaganda.gameObject.SetActive(false);
	}
}
