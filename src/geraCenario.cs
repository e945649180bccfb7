/*
 * Each time the player enters this piece's trigger, it spawns terreno2 at posGer's position and
 * rotation. The piece destroys itself six seconds later.
 */
using UnityEngine;
using System.Collections;

[System.Serializable]
public class geraCenario : MonoBehaviour {
	public GameObject terreno2;
	public GameObject posGer;

	public virtual void Start (){
	}
	
	public virtual void  OnTriggerEnter ( Collider other  ){
		if(other.tag == "jogador"){
			Instantiate(terreno2,posGer.transform.position,posGer.transform.rotation);
			StartCoroutine(destruirCen());
		}
	}
	
	public virtual IEnumerator destruirCen (){
		yield return new WaitForSeconds(6f);
		Destroy(gameObject);
	}
}
