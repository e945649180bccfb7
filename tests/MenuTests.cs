/*
 * Checks the menu's play button, which loads escolha two seconds after spawning the fade, and the
 * timing and closing of the menu banner and of escolha's cross promotion.
 */
using UnityEngine;
using Xunit;
using static Game;

public class MenuTests
{
	[Fact]
	public void PlaySpawnsTheFadeAndLoadsEscolhaTwoSecondsLater()
	{
		Open("menu");
		Play("tap play");
		Assert.NotNull(Get("fade(Clone)"));
		// Still on menu at 1.9 s; the frame that reaches 2.0 s loads escolha.
		Play("wait 1.9");
		Assert.Equal("menu", Engine.scene);
		Play("wait 0.1");
		Assert.Equal("escolha", Engine.scene);
	}
}

public class AdTests
{
	[Fact]
	public void TheMenuBannerShowsHalfASecondInAndClosesByItsButtons()
	{
		Open("menu");
		Play("wait 0.48");
		Assert.False(Get("propaganda").activeSelf);
		// The banner turns active on the frame that reaches 0.5 s; tapping it opens its link and
		// closes it about one second later.
		Play("wait 0.02", "tap carparking");
		Assert.True(Printed("OpenURL market://details?id=com.elrevel.terryfire.beatup.shooting"));
		Play("wait 0.96");
		Assert.True(Get("propaganda").activeSelf);
		Play("wait 0.02");
		Assert.False(Get("propaganda").activeSelf);

		Open("menu");
		Play("wait 0.5", "tap fecha");
		Assert.False(Get("propaganda").activeSelf);
	}

	[Fact]
	public void TheCrossPromotionShowsOnceAViewIsChosenAndLeadsToTheSniperCanvas()
	{
		Open("escolha");
		Play("wait 0.02", "tap go", "wait 2", "tap longe");
		Assert.True(Get("crossProp").activeSelf);
		Play("tap carparking");
		Assert.True(Printed("OpenURL market://details?id=com.elrevel.sniper.deer.hunter"));
		Play("wait 0.96");
		Assert.False(Get("sniperCanvas").activeSelf);
		Play("wait 0.02");
		Assert.True(Get("sniperCanvas").activeSelf && !Get("crossProp").activeSelf);
		Play("click sniperCanvas fechar");
		Assert.False(Get("sniperCanvas").activeSelf);

		Open("escolha");
		// Choosing fps and tapping fecha reaches the sniper canvas too, without the one-second
		// wait.
		Play("wait 0.02", "tap go", "wait 2", "tap fps", "tap fecha");
		Assert.True(Get("sniperCanvas").activeSelf && !Get("crossProp").activeSelf);
		Play("click sniperCanvas baixarSniper");
		Assert.True(Printed("OpenURL market://details?id=com.example.sniperapp") && !Get("sniperCanvas").activeSelf);
	}
}
