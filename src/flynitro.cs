/*
 * Flips a flag on each ShiftClicked call and logs the new state.
 */
using UnityEngine;

public class flynitro : MonoBehaviour {

	public bool shiftOn = false;

	public void ShiftClicked()
	{
		
		shiftOn = !shiftOn;
		
		if (shiftOn) 
		{
			Debug.Log("jop");
			
		}
		else {
			
			Debug.Log("nope");
			
		}
		
	}



}
