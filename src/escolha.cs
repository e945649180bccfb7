/*
 * Runs a bike-selection screen where the player steps through six motorcycles, buys or rides one,
 * then picks a camera view and a stage before asking for a scene load. Each frame Update redraws
 * the ride and buy buttons from the current index posicao and the saved per-bike bought flags. On
 * a mouse click it raycasts from the main camera and acts on the tag of the object hit. Choices
 * are kept in PlayerPrefs keys "moto", "cash", "view" and "fase", and panels change by moving this
 * object's transform. escolhaView must be set by a view button before a stage tag is clicked,
 * since decidirFase picks the scene name from it.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
[System.Serializable]
public class escolha : MonoBehaviour
{
	/// <summary>
	/// Gets the "CarregarFase" message from carregarFase; the message does not require a receiver.
	/// </summary>
	public GameObject sceneLoader = null;
	/// <summary>
	/// Read only by faseLonge, fasePerto and faseFP. Values up to 50 pick stage 1, 51 to 100 pick
	/// stage 3, and 101 to 150 pick stage 2; values above 150 load nothing.
	/// </summary>
	public int escolhaFase = 0;
	/// <summary>
	/// Set to "longe", "perto" or "fps" by the view buttons. While it holds none of these,
	/// decidirFase saves the stage and moves the object but loads no scene.
	/// </summary>
	public string escolhaView = null;
	/// <summary>
	/// Index of the bike on show, kept between 1 and 6 because the "next" branches only handle 1 to
	/// 5 and the "back" branches only handle 2 to 6.
	/// </summary>
	public int posicao;
	/// <summary>
	/// Set hidden on reaching bike 6 and shown again when leaving it; backB is shown or hidden in
	/// the same way at bike 1.
	/// </summary>
	public GameObject nextB = null;
	public GameObject backB = null;
	public AudioClip selectlado = null;
	/// <summary>
	/// Spawn point for every bike except bike 6 when it is reached with "next", which uses
	/// posInstHarley.
	/// </summary>
	public GameObject posInst = null;
	public GameObject posInstHarley = null;
	/// <summary>
	/// letB and buyB always get the same tag, so a click on either one runs the same branch. Only
	/// the visible button shows the state.
	/// </summary>
	public GameObject letB = null;
	public GameObject buyB = null;
	/// <summary>
	/// Shown only while a bought bike from 2 to 6 is selected.
	/// </summary>
	public GameObject riscado = null;
	public GameObject moto1 = null;
	public GameObject moto2 = null;
	public GameObject moto3 = null;
	public GameObject moto4 = null;
	public GameObject moto5 = null;
	public GameObject moto6 = null;
	/// <summary>
	/// Live instances of the moto prefabs. Each next or back step destroys the current instance
	/// before spawning its neighbour, so normally one instance exists at a time.
	/// </summary>
	public GameObject moto1_i = null;
	public GameObject moto2_i = null;
	public GameObject moto3_i = null;
	public GameObject moto4_i = null;
	public GameObject moto5_i = null;
	public GameObject moto6_i = null;
	public GameObject speed1 = null;
	public GameObject speed2 = null;
	public GameObject speed3 = null;
	public GameObject speed4 = null;
	public GameObject speed5 = null;
	public GameObject speed6 = null;
	public GameObject preco1 = null;
	public GameObject preco2 = null;
	public GameObject preco3 = null;
	public GameObject preco4 = null;
	public GameObject preco5 = null;
	public GameObject preco6 = null;
	public GameObject view = null;
	public AudioClip brum = null;
	public AudioClip dinheiro = null;
	public AudioClip error = null;
	public GameObject loading = null;
	/// <summary>
	/// Scratch copy of the saved "cash" value during a purchase.
	/// </summary>
	public int cash2 = 0;
	/// <summary>
	/// Panel shown by chamarCross after a view is picked, and hidden again by "fecha" or by
	/// selecionaProp.
	/// </summary>
	public GameObject crossProp = null;
	public GameObject sniperCanvas = null;
	public GameObject novoAds = null;
	/// <summary>
	/// Starts on bike 1, which matches the moto1 instance that Start spawns.
	/// </summary>
	public escolha()
	{
		posicao = 1;
	}
	/// <summary>
	/// Writes a bought flag of 1 for bikes 2 to 6 on every start, so Update shows the ride state
	/// for all of them. It also keeps the screen awake and spawns bike 1 at posInst.
	/// </summary>
	public virtual void Start()
	{
		PlayerPrefs.SetInt("moto2buy", 1);
		PlayerPrefs.SetInt("moto3buy", 1);
		PlayerPrefs.SetInt("moto4buy", 1);
		PlayerPrefs.SetInt("moto5buy", 1);
		PlayerPrefs.SetInt("moto6buy", 1);
		Screen.sleepTimeout = SleepTimeout.NeverSleep;
		moto1_i = (GameObject)UnityEngine.Object.Instantiate(moto1, posInst.transform.position, posInst.transform.rotation);
	}
	public virtual void Update()
	{
		// Bike 1 is always rideable. Bikes 2 to 6 first get the buy state and the "buy" tag, then
		// switch to the ride state and the "go" tag when their saved flag equals 1.
		if (posicao == 1)
		{
			letB.transform.renderer.enabled = true;
			buyB.transform.renderer.enabled = false;
			riscado.transform.renderer.enabled = false;
			letB.tag = "go";
			buyB.tag = "go";
		}
		if (posicao == 2)
		{
			letB.transform.renderer.enabled = false;
			buyB.transform.renderer.enabled = true;
			riscado.transform.renderer.enabled = false;
			letB.tag = "buy";
			buyB.tag = "buy";
			if (PlayerPrefs.GetInt("moto2buy") == 1)
			{
				letB.transform.renderer.enabled = true;
				buyB.transform.renderer.enabled = false;
				riscado.transform.renderer.enabled = true;
				letB.tag = "go";
				buyB.tag = "go";
			}
		}
		if (posicao == 3)
		{
			letB.transform.renderer.enabled = false;
			buyB.transform.renderer.enabled = true;
			riscado.transform.renderer.enabled = false;
			letB.tag = "buy";
			buyB.tag = "buy";
			if (PlayerPrefs.GetInt("moto3buy") == 1)
			{
				letB.transform.renderer.enabled = true;
				buyB.transform.renderer.enabled = false;
				riscado.transform.renderer.enabled = true;
				letB.tag = "go";
				buyB.tag = "go";
			}
		}
		if (posicao == 4)
		{
			letB.transform.renderer.enabled = false;
			buyB.transform.renderer.enabled = true;
			riscado.transform.renderer.enabled = false;
			letB.tag = "buy";
			buyB.tag = "buy";
			if (PlayerPrefs.GetInt("moto4buy") == 1)
			{
				letB.transform.renderer.enabled = true;
				buyB.transform.renderer.enabled = false;
				riscado.transform.renderer.enabled = true;
				letB.tag = "go";
				buyB.tag = "go";
			}
		}
		if (posicao == 5)
		{
			letB.transform.renderer.enabled = false;
			buyB.transform.renderer.enabled = true;
			riscado.transform.renderer.enabled = false;
			letB.tag = "buy";
			buyB.tag = "buy";
			if (PlayerPrefs.GetInt("moto5buy") == 1)
			{
				letB.transform.renderer.enabled = true;
				buyB.transform.renderer.enabled = false;
				riscado.transform.renderer.enabled = true;
				letB.tag = "go";
				buyB.tag = "go";
			}
		}
		if (posicao == 6)
		{
			letB.transform.renderer.enabled = false;
			buyB.transform.renderer.enabled = true;
			riscado.transform.renderer.enabled = false;
			letB.tag = "buy";
			buyB.tag = "buy";
			if (PlayerPrefs.GetInt("moto6buy") == 1)
			{
				letB.transform.renderer.enabled = true;
				buyB.transform.renderer.enabled = false;
				riscado.transform.renderer.enabled = true;
				letB.tag = "go";
				buyB.tag = "go";
			}
		}
		// All clicks go through one raycast. Several tag checks follow, but the hit has only one
		// tag, so at most one group of actions runs.
		if (Input.GetMouseButtonDown(0))
		{
			RaycastHit hit = default(RaycastHit);
			var ray = Camera.main.ScreenPointToRay(Input.mousePosition);
			if (Physics.Raycast(ray, out hit))
			{
				// Opens a store page and swaps panels through selecionaProp.
				if (hit.transform.tag == "carparking")
				{
					StartCoroutine(selecionaProp());
				}
				// Saves the bike number under "moto" and starts pilotar1 on that bike's live
				// instance.
				if (hit.transform.tag == "go")
				{
					if (posicao == 1)
					{
						PlayerPrefs.SetInt("moto", 1);
						StartCoroutine(pilotar1(moto1_i));
					}
					if (posicao == 2)
					{
						PlayerPrefs.SetInt("moto", 2);
						StartCoroutine(pilotar1(moto2_i));
					}
					if (posicao == 3)
					{
						PlayerPrefs.SetInt("moto", 3);
						StartCoroutine(pilotar1(moto3_i));
					}
					if (posicao == 4)
					{
						PlayerPrefs.SetInt("moto", 4);
						StartCoroutine(pilotar1(moto4_i));
					}
					if (posicao == 5)
					{
						PlayerPrefs.SetInt("moto", 5);
						StartCoroutine(pilotar1(moto5_i));
					}
					if (posicao == 6)
					{
						PlayerPrefs.SetInt("moto", 6);
						StartCoroutine(pilotar1(moto6_i));
					}
				}
				// Each check uses "greater than price minus one", so a balance equal to the price
				// is enough. Prices are 100, 300, 500, 600 and 800. Example: cash 300 on bike 3
				// gives 300 > 299, so cash drops to 0 and "moto3buy" becomes 1. With cash 299 the
				// error clip plays instead.
				if (hit.transform.tag == "buy")
				{
					if (posicao == 2)
					{
						if (PlayerPrefs.GetInt("cash") > 99)
						{
							cash2 = PlayerPrefs.GetInt("cash");
							cash2 -= 100;
							PlayerPrefs.SetInt("cash", cash2);
							audio.PlayOneShot(dinheiro);
							PlayerPrefs.SetInt("moto2buy", 1);
						}
						else
						{
							audio.PlayOneShot(error);
						}
					}
					if (posicao == 3)
					{
						if (PlayerPrefs.GetInt("cash") > 299)
						{
							cash2 = PlayerPrefs.GetInt("cash");
							cash2 -= 300;
							PlayerPrefs.SetInt("cash", cash2);
							audio.PlayOneShot(dinheiro);
							PlayerPrefs.SetInt("moto3buy", 1);
						}
						else
						{
							audio.PlayOneShot(error);
						}
					}
					if (posicao == 4)
					{
						if (PlayerPrefs.GetInt("cash") > 499)
						{
							cash2 = PlayerPrefs.GetInt("cash");
							cash2 -= 500;
							PlayerPrefs.SetInt("cash", cash2);
							audio.PlayOneShot(dinheiro);
							PlayerPrefs.SetInt("moto4buy", 1);
						}
						else
						{
							audio.PlayOneShot(error);
						}
					}
					if (posicao == 5)
					{
						if (PlayerPrefs.GetInt("cash") > 599)
						{
							cash2 = PlayerPrefs.GetInt("cash");
							cash2 -= 600;
							PlayerPrefs.SetInt("cash", cash2);
							audio.PlayOneShot(dinheiro);
							PlayerPrefs.SetInt("moto5buy", 1);
						}
						else
						{
							audio.PlayOneShot(error);
						}
					}
					if (posicao == 6)
					{
						if (PlayerPrefs.GetInt("cash") > 799)
						{
							cash2 = PlayerPrefs.GetInt("cash");
							cash2 -= 800;
							PlayerPrefs.SetInt("cash", cash2);
							audio.PlayOneShot(dinheiro);
							PlayerPrefs.SetInt("moto6buy", 1);
						}
						else
						{
							audio.PlayOneShot(error);
						}
					}
				}
				// The "next" checks run from 5 down to 1 because each one increments posicao. From
				// 1, the checks for 5 to 2 fail, the check for 1 moves to 2, and no later check
				// can match. In rising order a single click would run through every bike.
				if (hit.transform.tag == "next" && posicao == 5)
				{
					audio.PlayOneShot(selectlado);
					UnityEngine.Object.Destroy(moto5_i);
					moto6_i = (GameObject)UnityEngine.Object.Instantiate(moto6, posInstHarley.transform.position, posInstHarley.transform.rotation);
					posicao++;
					nextB.transform.renderer.enabled = false;
					speed6.transform.renderer.enabled = true;
					speed5.transform.renderer.enabled = false;
					speed4.transform.renderer.enabled = false;
					preco5.transform.renderer.enabled = false;
					preco6.transform.renderer.enabled = true;
				}
				if (hit.transform.tag == "next" && posicao == 4)
				{
					audio.PlayOneShot(selectlado);
					UnityEngine.Object.Destroy(moto4_i);
					moto5_i = (GameObject)UnityEngine.Object.Instantiate(moto5, posInst.transform.position, posInst.transform.rotation);
					posicao++;
					speed5.transform.renderer.enabled = true;
					preco4.transform.renderer.enabled = false;
					preco5.transform.renderer.enabled = true;
				}
				if (hit.transform.tag == "next" && posicao == 3)
				{
					audio.PlayOneShot(selectlado);
					UnityEngine.Object.Destroy(moto3_i);
					moto4_i = (GameObject)UnityEngine.Object.Instantiate(moto4, posInst.transform.position, posInst.transform.rotation);
					posicao++;
					speed4.transform.renderer.enabled = true;
					preco3.transform.renderer.enabled = false;
					preco4.transform.renderer.enabled = true;
				}
				if (hit.transform.tag == "next" && posicao == 2)
				{
					audio.PlayOneShot(selectlado);
					UnityEngine.Object.Destroy(moto2_i);
					moto3_i = (GameObject)UnityEngine.Object.Instantiate(moto3, posInst.transform.position, posInst.transform.rotation);
					posicao++;
					speed3.transform.renderer.enabled = true;
					preco2.transform.renderer.enabled = false;
					preco3.transform.renderer.enabled = true;
				}
				if (hit.transform.tag == "next" && posicao == 1)
				{
					audio.PlayOneShot(selectlado);
					UnityEngine.Object.Destroy(moto1_i);
					moto2_i = (GameObject)UnityEngine.Object.Instantiate(moto2, posInst.transform.position, posInst.transform.rotation);
					backB.transform.renderer.enabled = true;
					posicao++;
					speed2.transform.renderer.enabled = true;
					preco1.transform.renderer.enabled = false;
					preco2.transform.renderer.enabled = true;
				}
				// The "back" checks run from 2 up to 6 for the same reason: after a decrement,
				// only checks for higher values remain. From 3, the check for 2 fails, the check
				// for 3 moves to 2, and the checks for 4 to 6 fail.
				if (hit.transform.tag == "back" && posicao == 2)
				{
					audio.PlayOneShot(selectlado);
					UnityEngine.Object.Destroy(moto2_i);
					moto1_i = (GameObject)UnityEngine.Object.Instantiate(moto1, posInst.transform.position, posInst.transform.rotation);
					posicao--;
					backB.transform.renderer.enabled = false;
					speed1.transform.renderer.enabled = true;
					speed2.transform.renderer.enabled = false;
					preco1.transform.renderer.enabled = true;
					preco2.transform.renderer.enabled = false;
				}
				if (hit.transform.tag == "back" && posicao == 3)
				{
					audio.PlayOneShot(selectlado);
					UnityEngine.Object.Destroy(moto3_i);
					moto2_i = (GameObject)UnityEngine.Object.Instantiate(moto2, posInst.transform.position, posInst.transform.rotation);
					speed2.transform.renderer.enabled = true;
					speed3.transform.renderer.enabled = false;
					preco2.transform.renderer.enabled = true;
					preco3.transform.renderer.enabled = false;
					posicao--;
				}
				if (hit.transform.tag == "back" && posicao == 4)
				{
					audio.PlayOneShot(selectlado);
					UnityEngine.Object.Destroy(moto4_i);
					moto3_i = (GameObject)UnityEngine.Object.Instantiate(moto3, posInst.transform.position, posInst.transform.rotation);
					speed3.transform.renderer.enabled = true;
					speed4.transform.renderer.enabled = false;
					preco3.transform.renderer.enabled = true;
					preco4.transform.renderer.enabled = false;
					posicao--;
				}
				if (hit.transform.tag == "back" && posicao == 5)
				{
					audio.PlayOneShot(selectlado);
					UnityEngine.Object.Destroy(moto5_i);
					moto4_i = (GameObject)UnityEngine.Object.Instantiate(moto4, posInst.transform.position, posInst.transform.rotation);
					speed4.transform.renderer.enabled = true;
					speed5.transform.renderer.enabled = false;
					preco4.transform.renderer.enabled = true;
					preco5.transform.renderer.enabled = false;
					posicao--;
				}
				if (hit.transform.tag == "back" && posicao == 6)
				{
					audio.PlayOneShot(selectlado);
					UnityEngine.Object.Destroy(moto6_i);
					moto5_i = (GameObject)UnityEngine.Object.Instantiate(moto5, posInst.transform.position, posInst.transform.rotation);
					nextB.transform.renderer.enabled = true;
					posicao--;
					speed5.transform.renderer.enabled = true;
					speed6.transform.renderer.enabled = false;
					preco5.transform.renderer.enabled = true;
					preco6.transform.renderer.enabled = false;
				}
				// Each view button saves its view, records it in escolhaView, moves the object to
				// x 25, y -58 and shows the crossProp panel.
				if (hit.transform.tag == "longe")
				{
					PlayerPrefs.SetString("view", "longe");
					audio.PlayOneShot(selectlado);
					escolhaView = "longe";
					Vector3 novaPosicao = transform.position;
					novaPosicao.x = 25;
					novaPosicao.y = -58;
					transform.position = novaPosicao;
					chamarCross();
				}
				if (hit.transform.tag == "perto")
				{
					PlayerPrefs.SetString("view", "perto");
					audio.PlayOneShot(selectlado);
					escolhaView = "perto";
					Vector3 novaPosicao = transform.position;
					novaPosicao.x = 25;
					novaPosicao.y = -58;
					transform.position = novaPosicao;
					chamarCross();
				}
				if (hit.transform.tag == "fps")
				{
					PlayerPrefs.SetString("view", "fps");
					audio.PlayOneShot(selectlado);
					escolhaView = "fps";
					Vector3 novaPosicao = transform.position;
					novaPosicao.x = 25;
					novaPosicao.y = -58;
					transform.position = novaPosicao;
					chamarCross();
				}
				// Closes the crossProp panel and shows sniperCanvas, the same end state as
				// selecionaProp.
				if (hit.transform.tag == "fecha")
				{
					crossProp.gameObject.SetActive(false);
					sniperCanvas.SetActive(true);
				}
				// Stage buttons pass their own tag to decidirFase, which matches on that same
				// string.
				if (hit.transform.tag == "fase1")
				{
					decidirFase("fase1");
				}
				if (hit.transform.tag == "fase2")
				{
					decidirFase("fase2");
				}
				if (hit.transform.tag == "fase3")
				{
					decidirFase("fase3");
				}
			}
		}
	}
	/// <summary>
	/// Saves the stage number under "fase", moves to x 25, y -95 and builds the scene name from the
	/// stage and escolhaView. Example: view "perto" and "fase2" load "fase2_perto". Only x and y
	/// change; z is kept from the current position.
	/// </summary>
	public virtual void decidirFase(string nomeFase)
	{
		if (nomeFase == "fase1")
		{
			PlayerPrefs.SetInt("fase", 1);
			audio.PlayOneShot(selectlado);
			Vector3 novaPosicao = transform.position;
			novaPosicao.x = 25;
			novaPosicao.y = -95;
			transform.position = novaPosicao;
			if (escolhaView == "longe")
			{
				carregarFase("fase1_longe");
			}
			if (escolhaView == "perto")
			{
				carregarFase("fase1_pertoo");
			}
			if (escolhaView == "fps")
			{
				carregarFase("fase1_fps");
			}
		}
		if (nomeFase == "fase2")
		{
			PlayerPrefs.SetInt("fase", 2);
			audio.PlayOneShot(selectlado);
			Vector3 novaPosicao = transform.position;
			novaPosicao.x = 25;
			novaPosicao.y = -95;
			transform.position = novaPosicao;
			if (escolhaView == "longe")
			{
				carregarFase("fase2_longe");
			}
			if (escolhaView == "perto")
			{
				carregarFase("fase2_perto");
			}
			if (escolhaView == "fps")
			{
				carregarFase("fase2_fps");
			}
		}
		if (nomeFase == "fase3")
		{
			PlayerPrefs.SetInt("fase", 3);
			audio.PlayOneShot(selectlado);
			Vector3 novaPosicao = transform.position;
			novaPosicao.x = 25;
			novaPosicao.y = -95;
			transform.position = novaPosicao;
			if (escolhaView == "longe")
			{
				carregarFase("fase3_longe");
			}
			if (escolhaView == "perto")
			{
				carregarFase("fase3_perto");
			}
			if (escolhaView == "fps")
			{
				carregarFase("fase3_fps");
			}
		}
	}
	/// <summary>
	/// Shows the panel that appears after a view is chosen.
	/// </summary>
	public virtual void chamarCross()
	{
		crossProp.gameObject.SetActive(true);
	}
	/// <summary>
	/// Opens a store link with Application.OpenURL, waits one second, then hides crossProp and
	/// shows sniperCanvas.
	/// </summary>
	public virtual IEnumerator selecionaProp()
	{
		Application.OpenURL("market://details?id=com.elrevel.sniper.deer.hunter");
		yield return new WaitForSeconds(1f);
		crossProp.gameObject.SetActive(false);
		sniperCanvas.SetActive(true);
	}
	/// <summary>
	/// Plays the bike's animation and engine sound, then waits two seconds so both can run. After
	/// that it destroys the instance and moves the object to y -23, the position the view buttons
	/// move away from.
	/// </summary>
	public virtual IEnumerator pilotar1(GameObject moto)
	{
		moto.animation.Play();
		audio.PlayOneShot(brum);
		yield return new WaitForSeconds(2f);
		UnityEngine.Object.Destroy(moto);
		Vector3 novaPosicao = transform.position;
		novaPosicao.x = 25;
		novaPosicao.y = -23;
		transform.position = novaPosicao;
	}
	/// <summary>
	/// Picks the scene from escolhaFase instead of a stage button, after a 0.6 second loading
	/// animation. Here "fase" holds 1 whatever scene loads. Example: escolhaFase 75 loads
	/// "fase3_longe".
	/// </summary>
	public virtual IEnumerator faseLonge()
	{
		loading.animation.Play();
		yield return new WaitForSeconds(0.6f);
		if (escolhaFase <= 50)
		{
			PlayerPrefs.SetInt("fase", 1);
			carregarFase("fase1_longe");
		}
		if (escolhaFase >= 51 && escolhaFase <= 100)
		{
			PlayerPrefs.SetInt("fase", 1);
			carregarFase("fase3_longe");
		}
		if (escolhaFase >= 101 && escolhaFase <= 150)
		{
			PlayerPrefs.SetInt("fase", 1);
			carregarFase("fase2_longe");
		}
	}
	/// <summary>
	/// Same buckets as faseLonge with the close-view scenes; "fase" is saved as 2 in every branch.
	/// </summary>
	public virtual IEnumerator fasePerto()
	{
		loading.animation.Play();
		yield return new WaitForSeconds(0.6f);
		if (escolhaFase <= 50)
		{
			PlayerPrefs.SetInt("fase", 2);
			carregarFase("fase1_pertoo");
		}
		if (escolhaFase >= 51 && escolhaFase <= 100)
		{
			PlayerPrefs.SetInt("fase", 2);
			carregarFase("fase3_perto");
		}
		if (escolhaFase >= 101 && escolhaFase <= 150)
		{
			PlayerPrefs.SetInt("fase", 2);
			carregarFase("fase2_perto");
		}
	}
	/// <summary>
	/// Same buckets with the fps scenes; "fase" is saved as 3 in every branch.
	/// </summary>
	public virtual IEnumerator faseFP()
	{
		loading.animation.Play();
		yield return new WaitForSeconds(0.6f);
		if (escolhaFase <= 50)
		{
			PlayerPrefs.SetInt("fase", 3);
			carregarFase("fase1_fps");
		}
		if (escolhaFase >= 51 && escolhaFase <= 100)
		{
			PlayerPrefs.SetInt("fase", 3);
			carregarFase("fase3_fps");
		}
		if (escolhaFase >= 101 && escolhaFase <= 150)
		{
			PlayerPrefs.SetInt("fase", 3);
			carregarFase("fase2_fps");
		}
	}
	/// <summary>
	/// SendMessage calls CarregarFase on each component of sceneLoader's GameObject.
	/// DontRequireReceiver means no error is raised if none has that method.
	/// </summary>
	public virtual void carregarFase(string nome)
	{
		sceneLoader.SendMessage("CarregarFase", nome, SendMessageOptions.DontRequireReceiver);
	}
	public virtual void Main()
	{
	}
}
