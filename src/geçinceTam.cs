/*
 * When an object named Polcar enters this trigger, the interstitial ad is asked to show at once,
 * and Start hooks a logging handler to its opened event.
 */
using UnityEngine;

public class geçinceTam : MonoBehaviour {

	// Use this for initialization
	void Start () {
		
		AdmobVNTIS_Interstitial _instance = AdmobVNTIS_Interstitial._get();
		if (_instance != null)
		{
			_instance.OnAdOpened += callThisMethodWhenAdOpened;
		}
	}
	
	void OnTriggerEnter (Collider col) {
		if (col.gameObject.name == "Polcar")
		{
			Debug.Log("Geldi");
			AdmobVNTIS_Interstitial._showInterstitialImmediately(); 

		}
	}
	void callThisMethodWhenAdOpened()
	{
		Debug.Log("ReklamBaco");
	}
}
