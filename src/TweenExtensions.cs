using UnityEngine;

public static class TweenExtensions
{
	/// <summary>
	/// Plays the object's UITweener, which calls onFinished when it ends.
	/// </summary>
	public static void playTween (this GameObject target, bool forward, System.Action<UITweener> onFinished)
	{
		UITweener tween = target.GetComponent<UITweener> ();
		tween.onFinished = onFinished;
		tween.Play (forward);
	}
}
