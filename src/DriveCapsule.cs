/*
 * Ends the level when a collider tagged PlayerTag enters this trigger. It stops the timer and old
 * music, hides the capsule and scene objects, switches from the old camera to the new one, hides
 * seven buttons and the brake image, then shows the Complete object and the new music.
 */
using UnityEngine;
using UnityEngine.UI;

[System.Serializable]
public class DriveCapsule : MonoBehaviour {

    public string PlayerTag;

	//timer
	public GameObject Timer;
	public GameObject MusicOld;

	public GameObject myCapsule;
	public Image myBrake;
	public GameObject oldCamera;
	public GameObject newCamera;
	public GameObject SceneObjects;

    public GameObject Button01;
    public GameObject Button02;
    public GameObject Button03;
	public GameObject Button04;
    public GameObject Button06;
    public GameObject Button07;
    public GameObject Button08;

	public GameObject Complete;
	public GameObject newMusic;


	// Use this for initialization
	public void Start () {
		}

	// Update is called once per frame
	public void Update () {


		}

	public void OnTriggerEnter (UnityEngine.Collider car){
		if(car.tag == PlayerTag ){
						Timer.SetActive(false);
						// Stores 1 under the PlayerPrefs key "save05" when the level is completed
						// here.
						PlayerPrefs.SetInt("save05",1);
						MusicOld.SetActive(false);
						myCapsule.SetActive(false);
						oldCamera.SetActive(false);
						newCamera.SetActive(true);
						SceneObjects.SetActive(false);

						Button01.SetActive(false);
						Button02.SetActive(false);
						Button03.SetActive(false);
						Button04.SetActive(false);
						Button06.SetActive(false);
						Button07.SetActive(false);
						Button08.SetActive(false);

							myBrake.enabled = false;
							Complete.SetActive(true);
							newMusic.SetActive(true);
							// Also stores 1 under the PlayerPrefs key "ReklamShow", next to the
							// completion screen being shown.
							PlayerPrefs.SetInt("ReklamShow",1);

		}
	}
}
