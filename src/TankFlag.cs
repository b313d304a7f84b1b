/*
 * Gives capture control to a TankCaptureController found by object name: a Player-tagged collider
 * entering sets the blue team, and a Car-tagged one sets the red team.
 */
using UnityEngine;

[System.Serializable]
public class TankFlag : MonoBehaviour {
	private TankCaptureController capController;
	public string FindObject;

	public void Start () {
		capController = GameObject.Find(FindObject).GetComponent (typeof(TankCaptureController)) as TankCaptureController;
	}

	public void OnTriggerEnter (UnityEngine.Collider Col) {
		if (Col.tag == "Player") {
			capController.PlayerOn = true;
			capController.redTeam = false;
			capController.blueTeam = true;
		}
		else if (Col.tag == "Car") {
			capController.PlayerOn = true;
			capController.redTeam = true;
			capController.blueTeam = false;
		}
	}
	public void OnTriggerExit (UnityEngine.Collider Col) {
		
		if (Col.tag == "Player") {
			// Leaving clears only PlayerOn, so the team flags keep their last values while the
			// meter is paused.
			capController.PlayerOn = false;
		}
		if (Col.tag == "Car") {
			capController.PlayerOn = false;
		}
	}
}
