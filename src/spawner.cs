/*
 * Clones one of six bike prefabs, which the race scene fills in by field name, at posInst's
 * position and rotation when the scene starts, choosing it by the saved "moto" preference.
 */
using UnityEngine;
using System.Collections;

[System.Serializable]
public class spawner : MonoBehaviour {
	public GameObject jogador1;
	public GameObject jogador2;
	public GameObject jogador3;
	public GameObject jogador4;
	public GameObject jogador5;
	public GameObject jogador6;
	public GameObject posInst;

	/// <summary>
	/// Spawns the bike saved under "moto" (1 to 6) at posInst; pause finds it 0.3 s later by its
	/// clone's name.
	/// </summary>
	public virtual void Start (){
		// GetInt gives 0 when "moto" was never saved; 0 or any value outside 1 to 6 matches no
		// branch, so no bike is spawned.
		int modeloMoto =  PlayerPrefs.GetInt("moto");
		if(modeloMoto ==1){
			Instantiate(jogador1,posInst.transform.position,posInst.transform.rotation);
		}
		if(modeloMoto ==2){
			Instantiate(jogador2,posInst.transform.position,posInst.transform.rotation);
		}
		if(modeloMoto ==3){
			Instantiate(jogador3,posInst.transform.position,posInst.transform.rotation);
		}
		if(modeloMoto ==4){
			Instantiate(jogador4,posInst.transform.position,posInst.transform.rotation);
		}
		if(modeloMoto ==5){
			Instantiate(jogador5,posInst.transform.position,posInst.transform.rotation);
		}
		if(modeloMoto ==6){
			Instantiate(jogador6,posInst.transform.position,posInst.transform.rotation);
		}
	}
}
