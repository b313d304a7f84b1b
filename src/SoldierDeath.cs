/*
 * While DeathSoldier is true, each frame shows the failure object and turns off the three music
 * objects, the canvas, lights and the other object. It also destroys the player, body and weapons.
 */
using UnityEngine;

public class SoldierDeath : MonoBehaviour {

	public GameObject Failed;
	public GameObject oldMusic01;
	public GameObject oldMusic02;
	public GameObject oldMusic03;

	public GameObject Player;
	public GameObject VisibleBody;
	public GameObject Canvas;
	public GameObject Weapons;
	public GameObject Lights;
	public GameObject Other;

	public bool DeathSoldier;

	// Use this for initialization
	void Start () {

	}
	
	// Update is called once per frame
	void Update () {

		// The flag is not cleared here, so this block runs again every frame.
		if (DeathSoldier) {
			
			Failed.SetActive(true);

			oldMusic01.SetActive(false);
			oldMusic02.SetActive(false);
			oldMusic03.SetActive(false);

			Destroy(Player);
			Destroy(VisibleBody);
			Destroy(Weapons);

			Canvas.SetActive(false);
			Lights.SetActive(false);
			Other.SetActive(false);
		}
	}
}
