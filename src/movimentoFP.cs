/*
 * Moves the first-person rider while the shared "bateu" preference reads "false". Each physics
 * step advances it along z and pushes it sideways with a force of x tilt times speed. An "obs"
 * trigger plays "crash".
 */
using UnityEngine;
using System.Collections;

[System.Serializable]
public class movimentoFP : MonoBehaviour {
	
	public float movimentoZ ;
	public Vector3 movimento;
	public float horizontal;
	public float vertical;
	public float speed;
	public float deslocamento;
	public bool empinando;
	public float posAtual;
	
	public virtual void  Start (){
		PlayerPrefs.SetString("bateu","false");
	}
	
	public virtual void  FixedUpdate () {
		if(PlayerPrefs.GetString("bateu")=="false"){
			
			posAtual = horizontal;
			//os objetos acompanham a velocidade do jogador
			movimentoZ += deslocamento;
			Vector3 novaPosicao = transform.position;
			// z is replaced by the running total rather than added to, so the starting z is
			// movimentoZ's inspector value.
			novaPosicao.z = movimentoZ;
			transform.position = novaPosicao;
			
			horizontal = Input.acceleration.x;
			posAtual += horizontal;
			movimento = new Vector3 (horizontal,0,0);
			rigidbody.AddForce (movimento*speed);
		}
	}
	
	public virtual void  OnTriggerEnter ( Collider other  ){
		
		if(other.tag == "obs"){
			animation.Play("crash");
		}
	}
	
	public virtual IEnumerator  pararCorrida (){
		yield return new WaitForSeconds(2f);
	}
}
