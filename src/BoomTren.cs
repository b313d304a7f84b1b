/*
 * When this component starts, it puts the level into its failed state: the timer is hidden, the
 * Failed object is shown, the brake image is disabled, both music objects are turned off, the
 * three cars are destroyed, and every button is hidden except Button06.
 */
using UnityEngine;
using UnityEngine.UI;

[System.Serializable]
public class BoomTren : MonoBehaviour {
	
	public GameObject Button01;
	public GameObject Button02;
	public GameObject Button03;
	public GameObject Button04;
	public GameObject Button05;
	public GameObject Button06;
	public GameObject Button07;
	public GameObject Button08;
	
	public GameObject Music01;
	public GameObject Music02;
	
	public GameObject Car01;
	public GameObject Car02;
	public GameObject Car03;
	
	public Image myBrake;
	public GameObject Failed;
	public GameObject Timer;

	public void Start (){
		Timer.SetActive(false);
		Failed.SetActive(true);
		myBrake.enabled = false;

		Button01.SetActive(false);
		Button02.SetActive(false);
		Button03.SetActive(false);
		Button04.SetActive(false);
		Button05.SetActive(false);
		// Button06 is the only button left visible.
		Button06.SetActive(true);
		Button07.SetActive(false);
		Button08.SetActive(false);

		Music01.SetActive(false);
		Music02.SetActive(false);

		Destroy(Car01);
		Destroy(Car02);
		Destroy(Car03);
	}

}
