/*
 * Deactivates Nesne when a collider tagged PlayerTag enters this trigger.
 */
using UnityEngine;

[System.Serializable]
public class BusStop : MonoBehaviour {

    public GameObject Nesne;
    public string PlayerTag;

	public void OnTriggerEnter (UnityEngine.Collider car){
		if(car.tag == PlayerTag ) Nesne.SetActive(false);
	}
}
