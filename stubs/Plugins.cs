// Stand-ins for the plug-ins: NGUI's UITweener, Unibill's Unibiller.BillingPlatform, the
// analytics service and the phone's native popups.
using System;
using UnityEngine;

/// <summary>
/// Once played, it ends on its next Update.
/// </summary>
public class UITweener : MonoBehaviour
{
	public Action<UITweener> onFinished;
	bool playing;

	public void Play (bool forward)
	{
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

public static class Unibiller
{
	public static BillingPlatform BillingPlatform;
}

public static class AnalyticsService
{
	public static void SendEventHit (string category, string action, string label, int value)
	{
		Console.WriteLine ("Event hit: " + category + ", " + action + ", " + label + ", " + value);
	}
}

/// <summary>
/// Press is the user's tap on a button of the popup shown.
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
