using System;
using System.IO;
using UnityEngine;
using Xunit;

public class Tests
{
	static string Output (Action action)
	{
		StringWriter output = new StringWriter ();
		Console.SetOut (output);
		action ();
		return output.ToString ();
	}

	static MoreGamesButton Button (MoreGamesButton.mZones zone)
	{
		MoreGamesButton button = new GameObject ().AddComponent<MoreGamesButton> ();
		button.zone = zone;
		button.index = 2;
		button.gameObject.SendMessage ("Start");
		return button;
	}

	[Fact]
	public void SplashLoadsGameSceneOnlyAfterTheTweenEnds ()
	{
		Application.LoadLevel ("Splash");
		GameObject logo = new GameObject ();
		logo.AddComponent<UITweener> ();
		GameObject splash = new GameObject ();
		splash.AddComponent<Preloader1> ().logo = logo;
		splash.SendMessage ("Start");
		Assert.Equal ("Splash", Application.loadedLevelName);
		logo.SendMessage ("Update");
		Assert.Equal ("GameScene", Application.loadedLevelName);
	}

	[Fact]
	public void PlayLoadsWebGameScene ()
	{
		new GameObject ().AddComponent<Preloader> ().pressPlay ();
		Assert.Equal ("WebGameScene", Application.loadedLevelName);
	}

	[Fact]
	public void MoreGamesClickReportsAndOpensThePage ()
	{
		CustomUnitySingletonPersistent<GameManager>.Instance.gameType = GameManager.GameType.Web;
		CustomUnitySingletonPersistent<WebManager>.Instance.cobrand = WebManager.Cobrands.fog;
		MoreGamesButton button = Button (MoreGamesButton.mZones.garage);
		string web = Output (() => button.gameObject.SendMessage ("OnClick"));
		Assert.Contains ("Event hit: ClickMoreGamesButton, ClickMoreGamesButton_Web_garage, garage 2, 1", web);
		Assert.Contains ("URL opened: http://www.freeonlinegames.com/?utm_medium=garage", web);

		CustomUnitySingletonPersistent<GameManager>.Instance.gameType = GameManager.GameType.Mobile;
		Unibiller.BillingPlatform = BillingPlatform.AppleAppStore;
		string phone = Output (() => button.gameObject.SendMessage ("OnClick"));
		Assert.Contains ("ClickMoreGamesButton_AppleAppStore_garage", phone);
		Assert.Contains ("URL opened: https://itunes.apple.com/us/artist/calnenia/id849691959", phone);
	}

	[Fact]
	public void TutorialButtonHidesOnPortalsAndDisabledButtonDoesNothing ()
	{
		CustomUnitySingletonPersistent<WebManager>.Instance.cobrand = WebManager.Cobrands.kibaGames;
		Assert.False (Button (MoreGamesButton.mZones.tutorial).gameObject.activeSelf);
		Assert.True (Button (MoreGamesButton.mZones.pause).gameObject.activeSelf);
		CustomUnitySingletonPersistent<WebManager>.Instance.cobrand = WebManager.Cobrands.none;
		MoreGamesButton button = Button (MoreGamesButton.mZones.tutorial);
		Assert.True (button.gameObject.activeSelf);

		button.enabled = false;
		Assert.Equal ("", Output (() => button.gameObject.SendMessage ("OnClick")));
	}
}
