/*
 * When a collider tagged PlayerTag enters this trigger, activates the bus and three police objects
 * and then destroys seven other scene objects.
 */
using UnityEngine;

[System.Serializable]
public class DestroyOthers : MonoBehaviour {

    public string PlayerTag;
	public GameObject Bus;
	public GameObject Police01;
	public GameObject Police02;
	public GameObject Police03;

	public GameObject Obje03;
	public GameObject Obje04;
	public GameObject Obje06;
	public GameObject Obje07;
	public GameObject Obje08;
	public GameObject Obje09;
	public GameObject Obje10;


	public void OnTriggerEnter (UnityEngine.Collider car){
		if(car.tag == PlayerTag ){

			Bus.SetActive(true);
			Police01.SetActive(true);
			Police02.SetActive(true);
			Police03.SetActive(true);

			// Destruction comes after the activations, so the bus and police are on before the
			// other objects are removed.
			Destroy_others();
		}
	}

	public void Destroy_others (){
			Destroy(Obje03);
			Destroy(Obje04);
			Destroy(Obje06);
			Destroy(Obje07);
			Destroy(Obje08);
			Destroy(Obje09);
			Destroy(Obje10);
	}

	public void Update (){
	}
}
