/*
 * Exercises race scenes through the Game helper: each case selects bike 3 on the choice screen,
 * loads a race, then advances simulated time with Play commands. It asserts on positions, active
 * state, PlayerPrefs values and the engine's printed call log.
 */
using UnityEngine;
using Xunit;
using static Game;

public class RaceTests
{
	/// <summary>
	/// Clone name the race is expected to spawn when PlayerPrefs "moto" is 3.
	/// </summary>
	const string bike = "jogador3_fps(Clone)";

	/// <summary>
	/// The bike choice must be stored before Load so the scene spawns it, and clearing the log
	/// keeps Printed checks to this race only.
	/// </summary>
	static void Race(string scene)
	{
		Open("escolha");
		PlayerPrefs.SetInt("moto", 3);
		Engine.Load(scene);
		Engine.printed.Clear();
	}

	[Fact]
	public void TheChosenBikeIsSpawnedAndPauseFindsIt()
	{
		Race("fase2_fps");
		Play("wait 0.02");
		Assert.NotNull(Get(bike));
		Assert.Null(Get("jogador_fps(Clone)"));
		Play("wait 0.3");
		Assert.Same(Get(bike), Get("pause").GetComponent<pause>().carro);
	}

	[Fact]
	public void TheBikeRidesForwardLeansWithTheTiltAndStandsStillOnceItCrashed()
	{
		Race("fase1_longe");
		Play("wait 0.1");
		var z = At(bike).z;
		Play("tilt 0.1", "wait 0.1");
		// One tenth of a second of riding moves the bike 1 unit forward, checked to 3 decimals.
		Assert.Equal(z + 1, At(bike).z, 3);
		Assert.True(At(bike).x > 0);
		Assert.False(Printed("Animation.Play rigth on " + bike));
		Play("tilt -0.2", "wait 0.04");
		Assert.True(Printed("Animation.Play left on " + bike));
		Play("tilt 0.2", "wait 0.04");
		Assert.True(Printed("Animation.Play rigth on " + bike));

		// With "bateu" set, the bike's z stays fixed for the next half second.
		PlayerPrefs.SetString("bateu", "true");
		z = At(bike).z;
		Play("wait 0.5");
		Assert.Equal(z, At(bike).z);
	}

	[Fact]
	public void EnteringAPieceSpawnsTheNextAtPosGerAndRemovesItSixSecondsLater()
	{
		// Each pair links a forced escolhaFase draw to the piece it should spawn at posGerFinal.
		foreach (var (draw, piece) in new[] { (10, "terreno2(Clone)"), (21, "terreno3(Clone)"), (22, "terreno4(Clone)") })
		{
			Race("fase3_perto");
			Play("wait 0.02");
			// The draw is overridden before the 3-second mark, when the piece is spawned.
			Get("terrenoFinal").GetComponent<geraCenarioFinal>().escolhaFase = draw;
			Play("wait 2.98");
			Assert.Contains(Engine.objects, g => g.name == piece && g.transform.position.z == At("posGerFinal").z);
		}
		Assert.Equal(At("posGer"), At("terreno2(Clone)"));
		// At 7.4 s of race time the starting "terreno" still exists, and by 7.5 s it is gone.
		Play("wait 4.4");
		Assert.NotNull(Get("terreno"));
		Play("wait 0.1");
		Assert.Null(Get("terreno"));
	}

	[Fact]
	public void ARingCountsOnceAndHidesForTwoSeconds()
	{
		Race("fase1_fps");
		PlayerPrefs.SetInt("rings", 4);
		Play("wait 0.9");
		Assert.Equal(5, PlayerPrefs.GetInt("rings"));
		Assert.True(Printed("PlayOneShot colect"));
		Assert.False(Shown("ring"));
		// At 2.8 s the ring is still hidden and the count is still 5, so it counted once.
		Play("wait 1.9");
		Assert.Equal(5, PlayerPrefs.GetInt("rings"));
		Play("wait 0.1");
		Assert.True(Shown("ring"));
	}

	[Fact]
	public void PauseStopsTheRaceAndItsButtonsLeaveIt()
	{
		Race("fase2_perto");
		Play("wait 0.4", "click pause pauseunpause");
		Assert.NotNull(Get("ads(Clone)"));
		Assert.True(Get("menuPause").activeSelf && !Get(bike).activeSelf);
		var z = At(bike).z;
		Play("wait 1");
		Assert.Equal(z, At(bike).z);
		Play("click pause pauseunpause", "wait 0.1");
		Assert.True(At(bike).z > z && !Get("menuPause").activeSelf);

		// Menu returns to "escolha" with timeScale back at 1.
		Play("click pause pauseunpause", "click pause menu", "wait 0.02");
		Assert.Equal("escolha", Engine.scene);
		Assert.Equal(1, Time.timeScale);

		Race("fase2_perto");
		Play("click pause exitgame");
		Assert.True(Engine.quit && Printed("Quit"));

		Race("fase2_perto");
		// Continue shows loading, spawns ads after 1 s and reaches "final" by 1.5 s.
		Play("click pause continuegame");
		Assert.True(Get("loading").activeSelf);
		Play("wait 1");
		Assert.NotNull(Get("ads(Clone)"));
		Play("wait 0.5");
		Assert.Equal("final", Engine.scene);
	}

	[Fact]
	public void TheFirstPersonBikeCrashesIntoAnObstacle()
	{
		Race("fase3_fps");
		// The crash animation starts between 7.8 and 7.9 s.
		Play("wait 7.8");
		Assert.False(Printed("Animation.Play crash on " + bike));
		Play("wait 0.1");
		Assert.True(Printed("Animation.Play crash on " + bike));
	}
}
