/*
 * Keeps one analytics object alive across scenes and passes each event name both to the Flurry
 * script found by the FAS tag and to GameAnalytics as a design event.
 */
using UnityEngine;

public class GVAnalyticsManager : MonoBehaviour {



	public FlurryAnalyticsScript FAS;

	private static GVAnalyticsManager instance=null;

	public static GVAnalyticsManager Instance {
		get{
			return instance;
		}
	}

	void Awake()
	{
		// A second copy destroys itself and returns before scheduling anything, so only the first
		// instance logs the startup event two seconds after Awake.
		if (instance != null && instance != this) {
			Destroy (this.gameObject);
			return;
		} else {
			instance = this;
		}

		Invoke("LoadGame",2.0f);

		DontDestroyOnLoad (this.gameObject);

		FAS = GameObject.FindGameObjectWithTag ("FAS").GetComponent<FlurryAnalyticsScript>();

	}

	void LoadGame()
	{
		LogEvent("Local_Notification_Registered");
	}


	public void LogEvent(string logEvent)
	{
		FAS.LogFlurryEvent (logEvent);
		GameAnalytics.NewDesignEvent(logEvent);
	}

	// Update is called once per frame
	void Update () {
		
	}
}
