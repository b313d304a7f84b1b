/*
 * Connects a trigger volume to the CaptureController on the scene object named in FindObject, so
 * that a Player-tagged collider inside the volume counts as the blue team capturing.
 */
using UnityEngine;

[System.Serializable]
public class FlagCapture : MonoBehaviour {
	private CaptureController capController;
	public string FindObject;

	// Use this for initialization
	public void Start () {
		// GameObject.Find returns only active objects, so the named object must exist and be
		// active at Start.
		capController = GameObject.Find(FindObject).GetComponent (typeof(CaptureController)) as CaptureController;
	}

	public void OnTriggerEnter (UnityEngine.Collider Col) {
		if (Col.tag == "Player") {
            PlayerPrefs.SetInt("sesAzalt", 1);
            capController.PlayerOn = true;
			capController.redTeam = false;
			capController.blueTeam = true;
		}
	}
	public void OnTriggerExit (UnityEngine.Collider Col) {
		if (Col.tag == "Player") {
            PlayerPrefs.SetInt("sesAzalt", 0);
            // Clearing PlayerOn makes the controller stop advancing the meter and silence mySound,
            // so progress freezes rather than resets.
            capController.blueTeam = false;
			capController.PlayerOn = false;
		}
	}

}
