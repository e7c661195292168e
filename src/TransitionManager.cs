using UnityEngine;

/// <summary>
/// Changes scenes; each change counts toward asking for a rating.
/// </summary>
public class TransitionManager : CustomUnitySingletonPersistent<TransitionManager>
{
	public void navigateToScene (string scene, System.Action onLoaded)
	{
		Application.LoadLevel (scene);
		MobileManager.Instance.transitionsForRate++;
		onLoaded?.Invoke ();
	}
}
