/*
 * Checks which scene a level choice loads: from the view and level panels, from a direct call with
 * no view saved, from faseLonge's draw, and from retry and menu on the final scene.
 */
using UnityEngine;
using Xunit;
using static Game;

public class LevelTests
{
	[Fact]
	public void ALevelLoadsTheSceneForTheChosenView()
	{
		Open("escolha");
		Play("wait 0.02", "tap go", "wait 2", "tap fps", "tap fase1");
		Assert.Equal(1, PlayerPrefs.GetInt("fase"));
		Assert.True(Printed("LoadLevel fase1_fps"));
		Assert.Equal("fase1_fps", Engine.scene);
	}

	[Fact]
	public void ALevelWithNoViewChosenSavesTheLevelAndLoadsNothing()
	{
		Open("escolha");
		Play("wait 0.02");
		Get("camera").GetComponent<escolha>().decidirFase("fase3");
		Play("wait 1");
		Assert.Equal(3, PlayerPrefs.GetInt("fase"));
		Assert.Equal((25f, -95f), (At("camera").x, At("camera").y));
		Assert.Equal("escolha", Engine.scene);
	}

	[Fact]
	public void QuickPlayPicksTheLevelByEscolhaFase()
	{
		// Each pair is a forced escolhaFase and the scene expected; 151 loads nothing and saves
		// fase 0, the others save fase 1.
		foreach (var (draw, scene) in new[] { (50, "fase1_longe"), (51, "fase3_longe"), (150, "fase2_longe"), (151, "escolha") })
		{
			Open("escolha");
			Get("camera").GetComponent<escolha>().escolhaFase = draw;
			Play("wait 0.02", "click camera faseLonge");
			Assert.True(Printed("Animation.Play loading on loading"));
			// The load comes between 0.5 and 0.6 s after the click.
			Play("wait 0.5");
			Assert.Equal("escolha", Engine.scene);
			Play("wait 0.1");
			Assert.Equal(scene, Engine.scene);
			Assert.Equal(draw > 150 ? 0 : 1, PlayerPrefs.GetInt("fase"));
		}
	}

	[Fact]
	public void RetryLoadsTheRaceOfTheSavedLevelAndViewAndMenuLoadsEscolha()
	{
		Open("final");
		PlayerPrefs.SetString("bateu", "true");
		PlayerPrefs.SetInt("fase", 2);
		PlayerPrefs.SetString("view", "perto");
		Play("wait 0.02");
		// The first frame resets bateu to "false" before retry is tapped.
		Assert.Equal("false", PlayerPrefs.GetString("bateu"));
		Play("tap retry");
		Assert.False(Get("cross").activeSelf);
		Assert.True(Printed("Animation.Play loading on telaLoading") && Printed("PlayOneShot motoSom"));
		Play("wait 1");
		// Retry builds the scene name from the saved fase and view: 2 and perto give fase2_perto.
		Assert.Equal("fase2_perto", Engine.scene);

		Open("final");
		Play("wait 0.02", "tap menu", "wait 1");
		Assert.Equal("escolha", Engine.scene);
	}
}
