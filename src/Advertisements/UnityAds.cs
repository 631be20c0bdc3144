/*
 * Keeps this object alive across scene loads, initializes the ads service in Awake, and shows a
 * video when Show is called. A finished video clears ads_Is_Show for a 60-second cooldown that
 * Update counts down, while a skip, a failure or an unready service calls main.Pause_ColorBack
 * instead.
 */
using UnityEngine;
using UnityEngine.Advertisements;

public class UnityAds : MonoBehaviour {

	public Main   main; 
	public string gameId_ios;
	public string gameId_android;
	string gameId;

	[System.NonSerialized]
	public bool   ads_Is_Show;
	/// <summary>
	/// Counts down from ads_Time seconds after a finished video; ads_Is_Show stays false until it
	/// reaches zero.
	/// </summary>
	float ads_Timer;  
	float ads_Time = 60.0f;

	void Awake(){
		DontDestroyOnLoad (gameObject);

		string gameId = null;
		gameId = gameId_android;

		if (Advertisement.isSupported) {
			Advertisement.Initialize (gameId);
		}

		Init ();
	}

	void Update(){
		Ads_Update ();
	}

	void Init () {
		ads_Is_Show = true;
		ads_Timer = 0.0f;
	}

	public void Show () {
		if (Advertisement.isReady (null)) {
			// Only a Finished result starts the cooldown, so Skipped and Failed leave ads_Is_Show
			// unchanged.
			var options = new ShowOptions { resultCallback = result => {
					if (result == ShowResult.Finished) {
						Debug.Log("Video completed.");
						Timer_Switch ();
						main.Pause_ColorChange ();
					} else if (result == ShowResult.Skipped) {
						Debug.LogWarning("Video was skipped.");
						main.Pause_ColorBack ();
					} else if (result == ShowResult.Failed) {
						Debug.LogError("Video failed to show.");
						main.Pause_ColorBack ();
					}
				}
			};
			Advertisement.Show(null, options);
		} else {
			Debug.LogError ("Advertisement is not ready.");
			main.Pause_ColorBack ();
		}
	}

	void Timer_Switch () {
		ads_Is_Show = false;
		ads_Timer = ads_Time;  
	}

	void Ads_Update () {
		if (!ads_Is_Show) {
			ads_Timer -= Time.deltaTime;
			if(ads_Timer <= 0.0f){
				ads_Is_Show = true;
			}
		}

	}

}
