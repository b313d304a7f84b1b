using UnityEngine;

public class SoldierSceneName : MonoBehaviour {

	public string Game_scene_Name;

	// Use this for initialization
	void Start () {
		// Self-assignment; the value set in the Inspector is left as it is.
		Game_scene_Name = Game_scene_Name;
	}
	
	// Update is called once per frame
	void Update () {
	
	}
}
