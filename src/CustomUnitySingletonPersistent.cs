using UnityEngine;

/// <summary>
/// One instance of T, made on first use on a new GameObject that is kept across scene loads.
/// </summary>
public class CustomUnitySingletonPersistent<T> : MonoBehaviour where T : MonoBehaviour
{
	static T instance;

	public static T Instance {
		get {
			if (instance == null) {
				GameObject holder = new GameObject ();
				DontDestroyOnLoad (holder);
				instance = holder.AddComponent<T> ();
			}
			return instance;
		}
	}
}
