// The scenes that the scripts load, built in code as the engine's editor would have saved them: the
// objects, tags, colliders and Inspector fields that the scripts use. Art and sounds are blank
// placeholders: named objects and clips.
using UnityEngine;

public static class Scenes
{
	/// <summary>
	/// Maps each scene name to the method that builds it; Engine.Load runs that method after
	/// clearing the previous scene's objects, so every build starts from an empty list.
	/// </summary>
	public static void Register()
	{
		Engine.scenes["menu"] = Menu;
		Engine.scenes["escolha"] = Escolha;
		Engine.scenes["final"] = Final;
		// Nine race scenes share one builder, and only the name's ending picks the ride script:
		// fase2_fps is built with movimentoFP, fase2_perto with movimentoPlayer.
		foreach (var name in "fase1_longe fase1_pertoo fase1_fps fase2_longe fase2_perto fase2_fps fase3_longe fase3_perto fase3_fps".Split(' '))
			Engine.scenes[name] = () => Race(name.EndsWith("fps"));
	}

	/// <summary>
	/// Every object gets a Renderer so that Shown and the show command can read its enabled flag;
	/// SetActive comes last, so an inactive object is still fully built.
	/// </summary>
	static GameObject Obj(string name, float x, float y, float z, bool active = true)
	{
		var g = new GameObject(name);
		g.transform.position = new Vector3(x, y, z);
		g.AddComponent<Renderer>();
		g.SetActive(active);
		return g;
	}

	/// <summary>
	/// The collider's box is centred on the object's position; Physics.Raycast and the engine's
	/// overlap test both compare half this size against distances.
	/// </summary>
	static GameObject Solid(GameObject g, float w, float h, float d)
	{
		g.AddComponent<Collider>().size = new Vector3(w, h, d);
		return g;
	}

	/// <summary>A tappable object, named by its tag unless a name is given.</summary>
	static GameObject Button(string tag, float x, float y, float z = 5, float w = 2, float h = 1, string name = null, bool active = true)
	{
		// The tag is what tap looks up, and the name is what click and Find use; a button given no
		// name answers to one word for both.
		var g = Solid(Obj(name ?? tag, x, y, z, active), w, h, 1);
		g.tag = tag;
		return g;
	}

	/// <summary>A prefab stays out of the running scene; the scripts clone it.</summary>
	static GameObject Prefab(string name)
	{
		// The GameObject constructor adds every new object to Engine.objects, so the prefab is
		// taken back out at once; only its clones from Instantiate join the scene.
		var g = new GameObject(name);
		Engine.objects.Remove(g);
		g.AddComponent<Renderer>();
		return g;
	}

	static AudioClip Clip(string name) => new AudioClip { name = name };

	static GameObject Animated(GameObject g, string clip)
	{
		g.AddComponent<Animation>().clip = clip;
		return g;
	}

	/// <summary>Fills an Inspector field by its name, as the engine does when it loads a scene.</summary>
	static void Set(object script, string field, object value) => script.GetType().GetField(field).SetValue(script, value);

	/// <summary>
	/// The MainCamera tag makes this Camera.main, whose position the tap command subtracts from a
	/// target's to get the screen point.
	/// </summary>
	static GameObject Camera()
	{
		var g = Obj("camera", 0, 0, 0);
		g.tag = "MainCamera";
		g.AddComponent<Camera>();
		g.AddComponent<AudioSource>();
		return g;
	}

	static GameObject Banner<T>(GameObject g) where T : MonoBehaviour, new()
	{
		var script = g.AddComponent<T>();
		Set(script, "prop1", Obj("prop1", 0, -7, 6, false));
		Set(script, "prop2", Obj("prop2", 0, -7, 6, false));
		return g;
	}

	static void Menu()
	{
		var script = Camera().AddComponent<menu>();
		script.fade = Prefab("fade");
		Button("play", 0, -3);
		// Inactive at load; taps reach it by its tag carparking, while the tests' Get finds it by
		// its name propaganda.
		script.propaganda = Button("carparking", 0, 2, 4, 8, 4, "propaganda", false);
		Button("fecha", 3.5f, 3.5f, 3, 1, 1);
		Banner<ar>(Obj("banner", 0, -7, 6));
	}

	/// <summary>Three panels: bikes at (0, 0), views at (25, -23), levels at (25, -58); loading at (25, -95).</summary>
	static void Escolha()
	{
		var script = Camera().AddComponent<escolha>();
		script.sceneLoader = Obj("sceneLoader", 0, 0, -10);
		script.sceneLoader.AddComponent<sceneLoader>();
		script.nextB = Button("next", 6, 0);
		script.backB = Button("back", -6, 0);
		script.backB.GetComponent<Renderer>().enabled = false;
		script.posInst = Obj("posInst", 0, 0, 10);
		script.posInstHarley = Obj("posInstHarley", 0, -0.5f, 10);
		// let and buy share the tag go and one spot; a tap reaches the first active one in
		// creation order, so let wins while both are active.
		script.letB = Button("go", 0, -3, name: "let");
		script.buyB = Button("go", 0, -3, name: "buy");
		script.riscado = Obj("riscado", 3, -3, 5);
		// Bike i's speed marker sits at x = -4 + i, so bike 3's is at x = -1; only bike 1's speed
		// and price renderers start on.
		for (var i = 1; i <= 6; i++)
		{
			Set(script, "moto" + i, Animated(Prefab("moto" + i), "partida"));
			var speed = Obj("speed" + i, -4 + i, 4, 5);
			var preco = Obj("preco" + i, 0, 3, 5);
			speed.GetComponent<Renderer>().enabled = preco.GetComponent<Renderer>().enabled = i == 1;
			Set(script, "speed" + i, speed);
			Set(script, "preco" + i, preco);
		}
		script.selectlado = Clip("selectlado");
		script.brum = Clip("brum");
		script.dinheiro = Clip("dinheiro");
		script.error = Clip("error");
		script.loading = Animated(Obj("loading", 25, -95, 5), "loading");
		Button("longe", 21, -23);
		Button("perto", 25, -23);
		Button("fps", 29, -23);
		Button("fase1", 21, -58);
		Button("fase2", 25, -58);
		Button("fase3", 29, -58);
		script.crossProp = Button("carparking", 25, -54, 4, 8, 2, "crossProp", false);
		Button("fecha", 29, -54, 3, 1, 1);
		script.sniperCanvas = Obj("sniperCanvas", 25, -58, 2, false);
		script.sniperCanvas.AddComponent<sniperADS>().dh = script.sniperCanvas;
		Banner<propagandaMenor>(Obj("banner", 0, -7, 6));
	}

	/// <summary>The track runs along +z from the bike's spawn point at the origin.</summary>
	static void Race(bool fps)
	{
		Camera();
		var spawner = Obj("spawner", 0, 0, 0).AddComponent<spawner>();
		spawner.posInst = Obj("posInst", 0, 0, 0);
		for (var i = 1; i <= 6; i++)
		{
			// Bike 1's prefab is jogador_fps and the others jogador2_fps to jogador6_fps; each is
			// tagged jogador and gets a Rigidbody so the engine moves it.
			var bike = Solid(Prefab(i == 1 ? "jogador_fps" : "jogador" + i + "_fps"), 1, 1, 2);
			bike.tag = "jogador";
			bike.AddComponent<Rigidbody>();
			bike.AddComponent<Animation>();
			MonoBehaviour ride = fps ? bike.AddComponent<movimentoFP>() : bike.AddComponent<movimentoPlayer>();
			Set(ride, "deslocamento", 0.2f);
			Set(ride, "speed", 2f);
			Set(spawner, "jogador" + i, bike);
		}
		// The ring's 4x4x1 box at z = 10 meets a 1x1x2 bike on the z axis once their centres are
		// under 1.5 apart, that is past z = 8.5.
		var ring = Solid(Obj("ring", 0, 0, 10), 4, 4, 1).AddComponent<ring>();
		ring.gameObject.AddComponent<AudioSource>();
		ring.colect = Clip("colect");
		var piece = Solid(Obj("terreno", 0, 0, 20), 10, 10, 10).AddComponent<geraCenario>();
		piece.terreno2 = Solid(Prefab("terreno2"), 10, 10, 10);
		piece.posGer = Obj("posGer", 0, 0, 50);
		var last = Solid(Obj("terrenoFinal", 0, 0, 35), 10, 10, 10).AddComponent<geraCenarioFinal>();
		last.terreno2 = piece.terreno2;
		last.terreno3 = Solid(Prefab("terreno3"), 10, 10, 10);
		last.terreno4 = Solid(Prefab("terreno4"), 10, 10, 10);
		last.posGer = Obj("posGerFinal", 0, 0, 60);
		Button("obs", 0, 0, 80, 4, 4);
		var pause = Obj("pause", 0, 0, -10).AddComponent<pause>();
		pause.gameObject.AddComponent<AudioSource>();
		pause.select = Clip("select");
		pause.menuPause = Obj("menuPause", 0, 0, 3, false);
		pause.ads = Banner<propagandaMenor2>(Prefab("ads"));
		pause.loading = Obj("loading", 0, 0, 2, false);
	}

	static void Final()
	{
		var script = Camera().AddComponent<final_cena>();
		script.telaLoading = Animated(Obj("telaLoading", 0, 0, 1), "loading");
		script.motoSom = Clip("motoSom");
		script.sceneLoader = Obj("sceneLoader", 0, 0, -10);
		script.sceneLoader.AddComponent<sceneLoader>();
		script.cross = Obj("cross", 0, 4, 5);
		Button("retry", -3, 0);
		Button("menu", 3, 0);
		Banner<propagandamenor3>(Obj("banner", 0, -7, 6));
	}
}
