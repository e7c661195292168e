// Stand-ins for the plug-ins: NGUI's UITweener, Unibill's Unibiller.BillingPlatform, the
// analytics service and the phone's native popups.
using System;
using UnityEngine;

/// <summary>
/// NGUI's tween: once played, it ends on its next Update and calls onFinished.
/// </summary>
public class UITweener : MonoBehaviour
{
	public Action<UITweener> onFinished;
	bool playing;

	public void Play (bool forward)
	{
		Console.WriteLine ("Tween playing");
		playing = true;
	}

	void Update ()
	{
		if (playing) {
			playing = false;
			onFinished?.Invoke (this);
		}
	}
}

public enum BillingPlatform{GooglePlay, AmazonAppstore, AppleAppStore};

/// <summary>
/// Unibill: the store the game is billed through.
/// </summary>
public static class Unibiller
{
	public static BillingPlatform BillingPlatform;
}

/// <summary>
/// The analytics service: prints each event hit it receives.
/// </summary>
public static class AnalyticsService
{
	public static void SendEventHit (string category, string action, string label, int value)
	{
		Console.WriteLine ("Event hit: " + category + ", " + action + ", " + label + ", " + value);
	}
}

/// <summary>
/// The phone's own popups; Press is the user's tap on a button of the popup shown.
/// </summary>
public static class NativePopup
{
	static Action<int> onPressed;

	public static void Show (string title, string message, string[] buttons, Action<int> onPressed)
	{
		Console.WriteLine ("Popup: " + title + ": " + message + " [" + string.Join ("] [", buttons) + "]");
		NativePopup.onPressed = onPressed;
	}

	public static void Press (int button)
	{
		Action<int> pressed = onPressed;
		onPressed = null;
		pressed?.Invoke (button);
	}

	public static void ShowPreloader (string title, string message)
	{
		Console.WriteLine ("Preloader shown: " + title + ": " + message);
	}

	public static void HidePreloader ()
	{
		Console.WriteLine ("Preloader hidden");
	}
}
