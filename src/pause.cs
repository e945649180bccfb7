/*
 * Holds the pause logic. pauseunpause switches between frozen time, with the pause panel and an ad
 * shown and the bike hidden, and normal play. menu, exitgame and continuegame leave the level.
 * After start it looks up the spawned bike by the "moto" preference.
 */
using UnityEngine;
using System.Collections;

[System.Serializable]
public class pause : MonoBehaviour {
	
	public bool isPaused;
	public GameObject menuPause;
	public GameObject carro;
	public AudioClip select;
	public GameObject ads;
	public GameObject loading;

	public virtual void Start (){
		StartCoroutine(iniciar());
	}

	public virtual void  pauseunpause (){
		isPaused = !isPaused;
		if(isPaused){
			Instantiate (this.ads,this.transform.position,this.transform.rotation);
			// A timeScale of 0 stops FixedUpdate and scaled waits, so the movement scripts halt
			// while paused.
			Time.timeScale = 0;
			audio.PlayOneShot(select);
			menuPause.gameObject.SetActive(true);
			carro.gameObject.SetActive(false);
		}else{
			audio.PlayOneShot(select);
			menuPause.gameObject.SetActive(false);
			Time.timeScale = 1;
			carro.gameObject.SetActive(true);
		}
	}
	
	public virtual void  menu (){
		audio.PlayOneShot(select);
		// timeScale carries into the next scene, so it is reset to 1 before loading.
		Time.timeScale = 1;
		Application.LoadLevel("escolha");
	}
	
	public virtual void  exitgame (){
		audio.PlayOneShot(select);
		Application.Quit();
	}

	public virtual void  continuegame(){	
		StartCoroutine(esperarPContinuar());
	}

	public virtual IEnumerator esperarPContinuar(){
		loading.SetActive(true);
		yield return new WaitForSeconds(1f);
		Instantiate (this.ads,this.transform.position,this.transform.rotation);
		yield return new WaitForSeconds(0.5f);	
		Application.LoadLevel("final");	
	}

	public virtual IEnumerator iniciar (){
		yield return new WaitForSeconds(0.3f);
		// This runs 0.3 s after start. For "moto" 1 to 6 carro becomes that clone; any other value
		// keeps the inspector reference.
		int modeloMoto =  PlayerPrefs.GetInt("moto");
		if(modeloMoto ==1){
			carro = GameObject.Find("jogador_fps(Clone)");
		}
		if(modeloMoto ==2){
			carro = GameObject.Find("jogador2_fps(Clone)");
		}
		if(modeloMoto ==3){
			carro = GameObject.Find("jogador3_fps(Clone)");
		}
		if(modeloMoto ==4){
			carro = GameObject.Find("jogador4_fps(Clone)");
		}
		if(modeloMoto ==5){
			carro = GameObject.Find("jogador5_fps(Clone)");
		}
		if(modeloMoto ==6){
			carro = GameObject.Find("jogador6_fps(Clone)");
		}
	}
}
