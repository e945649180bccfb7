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
		Play("wait 1.9");
		Assert.Equal("menu", Engine.scene);
		Play("wait 0.1");
		Assert.Equal("escolha", Engine.scene);
	}
}
