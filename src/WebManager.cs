using UnityEngine;

/// <summary>
/// The web portal the game is hosted on, set in the scene.
/// </summary>
public class WebManager : CustomUnitySingletonPersistent<WebManager>
{
	public enum Cobrands{none, y8, fog, myPlayYard, kibaGames};
	public Cobrands cobrand;
	/// <summary>
	/// Each portal's games page, indexed by (int)cobrand, so this must keep the order of Cobrands.
	/// </summary>
	string[] moreGamesUrls = new string[]{MoreGamesButton.GooglePlayUrl + "&utm_medium=", "http://www.y8.com/?utm_medium=", "http://www.freeonlinegames.com/?utm_medium=", "http://www.myplayyard.com/?utm_medium=", "http://www.kibagames.com/?utm_medium="};

	/// <summary>
	/// Opens the portal's games page for the zone clicked.
	/// </summary>
	public void moreGamesClick (string zone)
	{
		Application.OpenURL (moreGamesUrls [(int)cobrand] + zone);
	}
}
