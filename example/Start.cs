#:project ../src/Game.csproj
// Plays Unity's part: makes each scene's objects, sets what the inspector would and sends
// Unity's messages. What the stand-ins print shows each step.
using UnityEngine;

// Phone build: the splash scene's logo tween plays, then GameScene loads.
GameObject logo = new GameObject ();
logo.AddComponent<UITweener> ();
GameObject splash = new GameObject ();
splash.AddComponent<Preloader1> ().logo = logo;
splash.SendMessage ("Start");
while (Application.loadedLevelName != "GameScene") {
	logo.SendMessage ("Update");
}
GameObject button = new GameObject ();
button.AddComponent<MoreGamesButton> ().zone = MoreGamesButton.mZones.titleScreen;
button.SendMessage ("Start");
button.SendMessage ("OnClick");

// Web build on a portal: Play is pressed, then More Games.
GameManager.Instance.gameType = GameManager.GameType.Web;
WebManager.Instance.cobrand = WebManager.Cobrands.y8;
GameObject preloader = new GameObject ();
preloader.AddComponent<Preloader> ();
preloader.SendMessage ("Start");
preloader.SendMessage ("pressPlay");
button.SendMessage ("OnClick");
