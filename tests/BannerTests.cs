/*
 * Builds four banner scripts on bare objects in an empty scene, then checks frame by frame that
 * each shows prop1 first and prop2 after about four seconds, and that each opens a different link
 * when sent baixarGame.
 */
using System.Collections.Generic;
using System.Linq;
using UnityEngine;
using Xunit;

// The tests share the engine's static state: they run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

public class BannerTests
{
	static GameObject[] Banner<T>() where T : MonoBehaviour, new()
	{
		// The object takes the script's type name so that GameObject.Find can reach it by that
		// name later; dynamic sets prop1 and prop2 at run time.
		dynamic script = new GameObject(typeof(T).Name).AddComponent<T>();
		script.prop1 = new GameObject("prop1");
		script.prop2 = new GameObject("prop2");
		return new GameObject[] { script.prop1, script.prop2 };
	}

	[Fact]
	public void FourBannersAlternateTheirAdsAndOpenTheirOwnPages()
	{
		Engine.scenes["banners"] = () => { };
		Engine.Load("banners");
		var banners = new[] { Banner<ar>(), Banner<propagandaMenor>(), Banner<propagandamenor3>(), Banner<propagandaMenor2>() };
		Engine.Frame();
		Assert.All(banners, b => Assert.True(b[0].activeSelf && !b[1].activeSelf));
		// At 0.02 s a frame this runs 205 frames.
		Engine.Wait(4.1f);
		Assert.All(banners.Take(3), b => Assert.True(b[1].activeSelf && !b[0].activeSelf));
		Assert.True(banners[3][0].activeSelf); // propagandaMenor2 waits 4.2 s a slot
		Engine.Wait(0.1f);
		Assert.True(banners[3][1].activeSelf && !banners[3][0].activeSelf);
		Engine.Wait(40);
		Assert.All(banners, b => Assert.True(b[1].activeSelf && !b[0].activeSelf));

		Engine.printed.Clear();
		foreach (var name in new[] { "ar", "propagandaMenor", "propagandaMenor2", "propagandamenor3" })
			GameObject.Find(name).SendMessage("baixarGame", null, SendMessageOptions.RequireReceiver);
		Assert.Equal(4, Engine.printed.Distinct().Count(line => line.StartsWith("OpenURL market://details?id=")));
	}
}
