/*
 * Drives the bike, view and level panels with typed commands and checks the shown bike clone,
 * markers, sounds and saved preferences after each step. Each test starts with one frame so that
 * the scripts' Start has run before the first tap.
 */
using UnityEngine;
using Xunit;
using static Game;

public class EscolhaTests
{
	[Fact]
	public void NextAndBackStepOnceATapBetweenOneAndSix()
	{
		Open("escolha");
		Play("wait 0.02", "tap back");
		Assert.NotNull(Get("moto1(Clone)"));
		// At bike 1, back plays no sound and keeps moto1's clone.
		Assert.False(Printed("PlayOneShot selectlado"));
		Play("tap next");
		Assert.Null(Get("moto1(Clone)"));
		Assert.Equal(10, At("moto2(Clone)").z);
		Assert.True(Shown("back") && Shown("speed2") && Shown("preco2") && !Shown("preco1"));
		Play("tap next", "tap next", "tap next", "tap next");
		// Bike 6 sits at posInstHarley, whose y is -0.5, not at posInst.
		Assert.Equal(-0.5f, At("moto6(Clone)").y);
		Assert.True(Shown("speed6") && Shown("preco6") && !Shown("preco5") && !Shown("next"));
		Play("tap next");
		Assert.NotNull(Get("moto6(Clone)"));
		Play("tap back");
		Assert.Null(Get("moto6(Clone)"));
		Assert.NotNull(Get("moto5(Clone)"));
		Assert.True(Shown("next") && Shown("preco5") && !Shown("speed6"));
	}

	[Fact]
	public void BuyingTakesThePriceOnlyWhenTheCashIsEnough()
	{
		Open("escolha");
		Play("wait 0.02", "tap next");
		PlayerPrefs.SetInt("moto2buy", 0);
		PlayerPrefs.SetInt("cash", 99);
		Play("wait 0.02", "tap buy");
		Assert.True(Printed("PlayOneShot error"));
		Assert.Equal(99, PlayerPrefs.GetInt("cash"));
		Assert.Equal(0, PlayerPrefs.GetInt("moto2buy"));

		PlayerPrefs.SetInt("cash", 150);
		Play("tap buy");
		Assert.True(Printed("PlayOneShot dinheiro"));
		// 99 was refused and 150 leaves 50, so the price taken for bike 2 is 100.
		Assert.Equal(50, PlayerPrefs.GetInt("cash"));
		Assert.Equal(1, PlayerPrefs.GetInt("moto2buy"));
		Play("wait 0.02");
		Assert.Equal("go", Get("buy").tag);
	}

	[Fact]
	public void GoSavesTheBikeAndMovesToTheViewPanel()
	{
		Open("escolha");
		Play("wait 0.02", "tap next", "tap next", "tap go");
		Assert.Equal(3, PlayerPrefs.GetInt("moto"));
		Assert.True(Printed("Animation.Play partida on moto3(Clone)") && Printed("PlayOneShot brum"));
		// The clone is still there at 1.9 s and gone by 2.0 s; then the camera stands on the view
		// panel at (25, -23).
		Play("wait 1.9");
		Assert.NotNull(Get("moto3(Clone)"));
		Play("wait 0.1");
		Assert.Null(Get("moto3(Clone)"));
		Assert.Equal((25f, -23f), (At("camera").x, At("camera").y));
	}

	[Fact]
	public void AViewIsSavedAndMovesToTheLevelPanel()
	{
		Open("escolha");
		Play("wait 0.02", "tap go", "wait 2", "tap perto");
		Assert.Equal("perto", PlayerPrefs.GetString("view"));
		Assert.Equal((25f, -58f), (At("camera").x, At("camera").y));
	}
}
