/*
 * Destroys six assigned scene objects when a collider tagged PlayerTag enters this trigger;
 * nothing happens for colliders with any other tag.
 */
using UnityEngine;

[System.Serializable]
public class DestroyOthersTimer : MonoBehaviour {

    public string PlayerTag;
	public GameObject Obje01;
	public GameObject Obje02;
	public GameObject Obje03;
	public GameObject Obje04;
	public GameObject Obje05;
	public GameObject Obje06;
	

	public void OnTriggerEnter (UnityEngine.Collider car) {

		if(car.tag == PlayerTag ){
					Destroy(Obje01);
					Destroy(Obje02);
					Destroy(Obje03);
					Destroy(Obje04);
					Destroy(Obje05);
					Destroy(Obje06);

		}

	}


	// Use this for initialization
	public void Start () {
		}

	// Update is called once per frame
	public void Update () {


		}
}
