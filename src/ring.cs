using UnityEngine;
using System.Collections;

[System.Serializable]
public class ring : MonoBehaviour {

	public AudioClip colect;
	public int rings;

	public virtual void  Start (){
	}

	/// <summary>
	/// Adds one to the shared "rings" total. The ring and its trigger are off for 2 s.
	/// </summary>
	public virtual void  OnTriggerEnter ( Collider other  ){
		if(other.tag == "jogador"){
			rings = PlayerPrefs.GetInt("rings");
			rings = rings + 1;
			PlayerPrefs.SetInt("rings",rings);
			transform.renderer.enabled = false;
			transform.collider.enabled = false;
			StartCoroutine(reaparecer());

		}
	}

	public virtual IEnumerator reaparecer (){
		audio.PlayOneShot(colect);
		yield return new WaitForSeconds(2f);
		transform.renderer.enabled = true;
		transform.collider.enabled = true;
	}
}
