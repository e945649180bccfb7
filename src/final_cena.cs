/*
 * Handles the end-of-run screen. A click raycasts into the scene, and a "retry" or "menu" tag
 * hides the cross, plays the loading animation and a sound. One second later it asks the scene
 * loader to open the level the player came from, or the selection scene. Start resets the shared
 * "bateu" crash flag, and the level name comes from the "fase" and "view" preferences.
 */
using UnityEngine;
using System.Collections;

[System.Serializable]
public class final_cena : MonoBehaviour {

	public GameObject telaLoading;
	public AudioClip motoSom;
	public GameObject novoAds;
	public GameObject sceneLoader;
	public GameObject cross;

	public virtual void  Start (){
		PlayerPrefs.SetString ("bateu", "false");
	}
	
	public virtual void  Update (){
		if(Input.GetMouseButtonDown(0)){
			RaycastHit hit = new RaycastHit();
			Ray ray = Camera.main.ScreenPointToRay (Input.mousePosition);
			if(Physics.Raycast (ray, out hit)){
				if(hit.transform.tag == "retry"){
					cross.SetActive(false);
					telaLoading.animation.Play();
					audio.PlayOneShot(motoSom);
					StartCoroutine(fases());
				}
				if(hit.transform.tag == "menu"){
					cross.SetActive(false);
					telaLoading.animation.Play();
					audio.PlayOneShot(motoSom);
					StartCoroutine(menus());
				}
			}
		}
	}
	
	public virtual IEnumerator  fases (){
		yield return new WaitForSeconds (1f);
		// A scene loads only for "fase" 1 to 3 paired with view "longe", "perto" or "fps". Any
		// other combination leaves this screen as it is.
		if(PlayerPrefs.GetInt("fase")==1){
			if(PlayerPrefs.GetString("view")=="longe"){
				carregarFase("fase1_longe");
			}
			if(PlayerPrefs.GetString("view")=="perto"){
				carregarFase("fase1_pertoo");
			}
			if(PlayerPrefs.GetString("view")=="fps"){
				carregarFase("fase1_fps");
			}
		}
		if(PlayerPrefs.GetInt("fase")==2){
			if(PlayerPrefs.GetString("view")=="longe"){
				carregarFase("fase2_longe");
			}
			if(PlayerPrefs.GetString("view")=="perto"){
				carregarFase("fase2_perto");
			}
			if(PlayerPrefs.GetString("view")=="fps"){
				carregarFase("fase2_fps");
			}
		}
		if(PlayerPrefs.GetInt("fase")==3){
			if(PlayerPrefs.GetString("view")=="longe"){
				carregarFase("fase3_longe");
			}
			if(PlayerPrefs.GetString("view")=="perto"){
				carregarFase("fase3_perto");
			}
			if(PlayerPrefs.GetString("view")=="fps"){
				carregarFase("fase3_fps");
			}
		}
	}
	
	public virtual IEnumerator  menus (){
		yield return new WaitForSeconds (1f);
		carregarFase("escolha");
	}
	
	public virtual void  carregarFase ( string nome  ){
		// DontRequireReceiver means no error is raised if sceneLoader has no CarregarFase handler.
		sceneLoader.SendMessage("CarregarFase",nome,SendMessageOptions.DontRequireReceiver);
	}
}
