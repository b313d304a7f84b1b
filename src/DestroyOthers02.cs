using UnityEngine;

[System.Serializable]
public class DestroyOthers02 : MonoBehaviour {

	public GameObject Obje01;
	public GameObject Obje02;
	public string PlayerTag;

	// Use this for initialization
	public void Start () {
	}

	// Update is called once per frame
	public void Update () {


	}

	public void OnTriggerEnter (UnityEngine.Collider car) {

		// Destroy is final: unlike SetActive(false), these objects cannot be shown again.
		if(car.tag == PlayerTag ){
			Destroy(Obje01);
			Destroy(Obje02);
		}

	}
}
