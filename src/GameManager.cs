using UnityEngine;

/// <summary>
/// Which build runs, set in the scene.
/// </summary>
public class GameManager : CustomUnitySingletonPersistent<GameManager>
{
	public enum GameType{Mobile, Web};
	public GameType gameType;
}
