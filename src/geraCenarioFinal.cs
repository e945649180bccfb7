/*
 * Works like the single-prefab track piece, but the prefab is one of three, chosen once in Start.
 * It spawns when the player enters the trigger, and the piece is destroyed six seconds later.
 */
using UnityEngine;
using System.Collections;

[System.Serializable]
public class geraCenarioFinal : MonoBehaviour {
	public GameObject terreno2;
	public GameObject terreno3;
	public GameObject terreno4;
	public GameObject posGer;
	public int escolhaFase;

	public virtual void Start (){
		// The integer overload excludes the maximum, so the value is 1 to 30: 1–10 gives terreno2,
		// 11–21 gives terreno3 and 22–30 gives terreno4.
		escolhaFase = Random.Range(1,31);
	}

	public virtual void  OnTriggerEnter ( Collider other  ){
		if(other.tag == "jogador"){
			if(escolhaFase <=10){
				Instantiate(terreno2,posGer.transform.position,posGer.transform.rotation);
			}
			if(escolhaFase >=11 && escolhaFase <=21){
				Instantiate(terreno3,posGer.transform.position,posGer.transform.rotation);
			}
			if(escolhaFase >= 22 && escolhaFase <=31){
				Instantiate(terreno4,posGer.transform.position,posGer.transform.rotation);
			}
			StartCoroutine(destruirCen());
		}
	}
	
	public virtual IEnumerator destruirCen (){
		yield return new WaitForSeconds(6f);
		Destroy(gameObject);
	}
}
