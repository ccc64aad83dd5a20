using UnityEngine;

public class rateme : MonoBehaviour {

	// Use this for initialization
	void Start () 
	
{



		// The rating prompt is requested every time this object starts.
		RateUI.ShowRateWindow();


	}
	
	// Update is called once per frame
	void Update () 
	
	{
	
	
	
	}
}
