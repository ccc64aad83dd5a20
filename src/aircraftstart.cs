/*
 * Each ShiftClicked call flips the flight state and enables or disables the Aircraft component on
 * carfly. Update then copies that state into both animators.
 */
using UnityEngine;

public class aircraftstart : MonoBehaviour {


	public Animator _animator;
	public Animator _animators;

	public bool startaircraft = false;
	public bool shiftOn = false;

	public GameObject carfly;
	

	void Start ()
	{

	}

	public void ShiftClicked()
	{
		
		shiftOn = !shiftOn;
		
		if (shiftOn) 

		{
			startaircraft = true;
			carfly.GetComponent<Aircraft> ().enabled = true;



		}
		else {

			startaircraft = false;

			carfly.GetComponent<Aircraft> ().enabled = false;
		
			}

	}

	// Update is called once per frame
	void Update () 
	{



		// Both animators get the same bool every frame, so they follow the latest toggle.
		_animator.SetBool("startaircraft", startaircraft);
		_animators.SetBool("startaircraft", startaircraft);


	}
}
