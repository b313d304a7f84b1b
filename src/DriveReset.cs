/*
 * Handles the failed case when a collider tagged PlayerTag enters this trigger. It shows the
 * Failed object, stops the three music objects and the timer, destroys the three cars, disables
 * the brake image and hides seven buttons, so the player no longer has any driving control.
 */
using UnityEngine;
using UnityEngine.UI;

[System.Serializable]
public class DriveReset : MonoBehaviour {
	
	public GameObject Failed;

	public GameObject oldMusic01;
	public GameObject oldMusic02;
	public GameObject oldMusic03;

	public GameObject Car01;
	public GameObject Car02;
	public GameObject Car03;

	public GameObject Timer;
	public Image myBrake;

	public GameObject Button01;
    public GameObject Button02;
    public GameObject Button03;
	public GameObject Button04;
	public GameObject Button05;
    public GameObject Button06;
     public GameObject Button07;
	public string PlayerTag;


	public void OnTriggerEnter (UnityEngine.Collider car){
		if(car.tag == PlayerTag ){
			Failed.SetActive(true);
			
			oldMusic01.SetActive(false);
			oldMusic02.SetActive(false);
			oldMusic03.SetActive(false);
			
			Timer.SetActive(false);
			
			// The cars are destroyed rather than deactivated, so they cannot be shown again later
			// in this scene.
			Destroy(Car01);
			Destroy(Car02);
			Destroy(Car03);
			
			myBrake.enabled = false;
			
			Button01.SetActive(false);
			Button02.SetActive(false);
			Button03.SetActive(false);
			Button04.SetActive(false);
			Button05.SetActive(false);
			Button06.SetActive(false);
			Button07.SetActive(false);
			
			
			
		}

	}
}
