/*
 * When a collider tagged PlayerTag enters this trigger, shows the bus and four police objects and
 * swaps the sound by turning oldSound off and newSound on.
 */
using UnityEngine;

[System.Serializable]
public class BusAktif : MonoBehaviour {
	public GameObject Bus;
	public GameObject oldSound;

	public GameObject Police01;
	public GameObject Police02;
	public GameObject Police03;
	public GameObject Police04;
	public GameObject newSound;
    public string PlayerTag;

	public void OnTriggerEnter (UnityEngine.Collider car){
		if(car.tag == PlayerTag ){
			Bus.SetActive(true);
			oldSound.SetActive(false);
			
			Police01.SetActive(true);
			Police02.SetActive(true);
			Police03.SetActive(true);
			Police04.SetActive(true);
			newSound.SetActive(true);
		}
	}
}
