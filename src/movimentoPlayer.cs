/*
 * Uses the same "bateu"-gated forward and tilt movement as the first-person script. It also plays
 * lean animations at 1.5× speed when the tilt stays to one side.
 */
using UnityEngine;
using System.Collections;

[System.Serializable]
public class movimentoPlayer : MonoBehaviour {
	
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
			novaPosicao.z = movimentoZ;
			transform.position = novaPosicao;
			
			horizontal = Input.acceleration.x;
			posAtual += horizontal;
			// posAtual is last step's tilt plus this step's, so posAtual < horizontal means the
			// last tilt was negative. For example, -0.1 then -0.3 gives -0.4 < -0.3, and -0.3 <
			// -0.15, so "left" plays.
			if(posAtual < horizontal && horizontal < - 0.15f){
				animation["left"].speed = 1.5f;
				animation.Play("left");
			}
			if(posAtual > horizontal && horizontal > 0.15f){
				animation["rigth"].speed = 1.5f;
				animation.Play("rigth");
			}
			movimento = new Vector3 (horizontal,0,0);
			rigidbody.AddForce (movimento*speed);
		}
		
	}
	
	public virtual IEnumerator  pararCorrida (){
		yield return new WaitForSeconds(4f);
	}
}
