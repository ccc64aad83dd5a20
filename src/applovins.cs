using UnityEngine;

public class applovins : MonoBehaviour {

	// Use this for initialization
	void Start () {
		
		
		
		// The SDK is initialized before the preload and show calls that follow.
		AppLovin.InitializeSdk();
		AppLovin.PreloadInterstitial();
		AppLovin.ShowInterstitial();
		
		
		
		
	}
	
	// Update is called once per frame
	void Update () {
		
		
		
	}
}
