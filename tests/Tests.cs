using System;
using System.IO;
using UnityEngine;
using Xunit;

public class Tests
{
	/// <summary>
	/// Returns just what the action prints: the console is pointed at a fresh writer before the
	/// action runs.
	/// </summary>
	static string Output (Action action)
	{
		StringWriter output = new StringWriter ();
		Console.SetOut (output);
		action ();
		return output.ToString ();
	}

	/// <summary>
	/// Builds a button as a scene would, with zone set as in the inspector and then Start sent.
	/// </summary>
	static MoreGamesButton Button (MoreGamesButton.mZones zone)
	{
		MoreGamesButton button = new GameObject ().AddComponent<MoreGamesButton> ();
		button.zone = zone;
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
		// Start only plays the tween, so the scene stays put until the logo's UITweener ends on
		// its next Update and runs its callback.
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
		GameManager.Instance.gameType = GameManager.GameType.Web;
		WebManager.Instance.cobrand = WebManager.Cobrands.fog;
		MoreGamesButton button = Button (MoreGamesButton.mZones.garage);
		string web = Output (() => button.gameObject.SendMessage ("OnClick"));
		// The stub prints category, action, label and value in that order. fog is index 2 of the
		// URL table, which gives the freeonlinegames page with the zone name appended.
		Assert.Contains ("ClickMoreGamesButton, ClickMoreGamesButton_Web_garage, garage 0, 1", web);
		Assert.Contains ("URL opened: http://www.freeonlinegames.com/?utm_medium=garage", web);

		GameManager.Instance.gameType = GameManager.GameType.Mobile;
		Unibiller.BillingPlatform = BillingPlatform.AppleAppStore;
		// The same button is clicked again. On the phone the action names the billing platform in
		// place of Web, and the iTunes page opens.
		string phone = Output (() => button.gameObject.SendMessage ("OnClick"));
		Assert.Contains ("ClickMoreGamesButton_AppleAppStore_garage", phone);
		Assert.Contains ("URL opened: " + MoreGamesButton.iTunesUrl, phone);
	}

	[Fact]
	public void TutorialButtonHidesOnPortalsAndDisabledButtonDoesNothing ()
	{
		WebManager.Instance.cobrand = WebManager.Cobrands.kibaGames;
		Assert.False (Button (MoreGamesButton.mZones.tutorial).gameObject.activeSelf);
		WebManager.Instance.cobrand = WebManager.Cobrands.none;
		MoreGamesButton button = Button (MoreGamesButton.mZones.tutorial);
		Assert.True (button.gameObject.activeSelf);

		// The stub's SendMessage ignores enabled, so the silence here comes from OnClick itself.
		button.enabled = false;
		Assert.Equal ("", Output (() => button.gameObject.SendMessage ("OnClick")));
	}

	[Fact]
	public void MessageAndDialogCallBackTheirButtonsThenOnClose ()
	{
		string pressed = "";
		MobileManager.Instance.nativeMessage ("Title", "Message", () => pressed += "close");
		NativePopup.Press (0);
		MobileManager.Instance.nativeDialog ("Title", "Message", () => pressed += " close", () => pressed += " no", () => pressed += " yes");
		NativePopup.Press (1);
		// Button 0 of the message runs "close". Button 1 of the dialog runs yes before its close
		// callback.
		Assert.Equal ("close yes close", pressed);
	}

	[Fact]
	public void TenSceneChangesBringTheRatingPopupWhoseRateOpensTheStorePage ()
	{
		// The count is reset because the persistent MobileManager keeps it between tests. Each of
		// the ten scene changes adds one, and Update stays silent until the tenth.
		Action update = () => MobileManager.Instance.gameObject.SendMessage ("Update");
		MobileManager.Instance.transitionsForRate = 0;
		Unibiller.BillingPlatform = BillingPlatform.AmazonAppstore;
		int loaded = 0;
		for (int i = 0; i < 10; i++) {
			Assert.Equal ("", Output (update));
			TransitionManager.Instance.navigateToScene ("GameScene", () => loaded++);
		}
		Assert.Equal (10, loaded);
		Assert.Contains ("[Rate] [Later] [No, thanks]", Output (update));
		// Button 0 is Rate, which opens the Amazon page for AmazonAppstore. The silent Update that
		// follows shows the popup does not come back straight away.
		Assert.Contains ("URL opened: " + MoreGamesButton.AmazonUrl, Output (() => NativePopup.Press (0)));
		Assert.Equal ("", Output (update));
	}

	[Fact]
	public void LoadingIndicatorShowsAndHides ()
	{
		MobileManager mobile = MobileManager.Instance;
		// WriteLine ends lines with Environment.NewLine, so this exact match needs that to be
		// "\n".
		Assert.Equal ("Preloader shown: Loading: Wait 2 seconds please\nPreloader hidden\n", Output (() => {
			mobile.showPreloader ();
			mobile.hidePreloader ();
		}));
	}
}
