/*
 * Setting Level_Load triggers a scene switch on the next Update: it hides both other canvases,
 * shows the load image, mutes audio and loads scene_Name one second later.
 */
using UnityEngine;
using System.Collections;

public class LoadController : MonoBehaviour {

	public GameObject MyLoadImage;

	public GameObject otherCanvas01;
	public GameObject otherCanvas02;

	public bool Level_Load;

	public string scene_Name;

	// Use this for initialization
	void Start () {
		AudioListener.volume = 1f;
	}
	
	// Update is called once per frame
	void Update () {
		if (Level_Load) {
			Start_Load();
		}
	}

	void Start_Load(){

		// Cleared first so the switch starts only once.
		Level_Load = false;

		otherCanvas01.SetActive (false);
		otherCanvas02.SetActive (false);
		MyLoadImage.SetActive (true);

		AudioListener.volume = 0f;

		StartCoroutine ("Now_Load");
	}

	IEnumerator Now_Load() {
		yield return new WaitForSeconds (1f);
		Application.LoadLevel (scene_Name);
	}
}
