using UnityEngine;

public class AnalyticsManager : CustomUnitySingletonPersistent<AnalyticsManager>
{
	/// <summary>
	/// Hands the event hit to the analytics service.
	/// </summary>
	public void SendEventHit (string category, string action, string label, int value)
	{
		AnalyticsService.SendEventHit (category, action, label, value);
	}
}
