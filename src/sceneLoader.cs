using UnityEngine;
using System.Collections;

[System.Serializable]
public class sceneLoader : MonoBehaviour {

	/// <summary>
	/// Receives "CarregarFase" from escolha and final_cena and loads the named scene.
	/// </summary>
	public virtual void  CarregarFase ( string nome  ){
		Application.LoadLevel(nome);
	}
}
