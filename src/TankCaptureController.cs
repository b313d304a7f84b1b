/*
 * Runs a capture meter that either side can push: blue gains while blueTeam is set and red gains
 * while redTeam is set, each at 20 points per second at the other side's expense. At 100 the
 * winning side's flag object is shown and the others are hidden, and when both sides are below
 * about halfway the white flag returns. A full blue meter also calls EnemyWave, which reveals
 * nextFlag a single time. TankFlag sets the team flags and PlayerOn from its triggers.
 */
using UnityEngine;

[System.Serializable]
public class TankCaptureController : MonoBehaviour {

	public GameObject Bayrak;
	public GameObject mySound;
	public GameObject nextFlag;
	public bool FlagJustOnce = true;
	public bool blueTeam;
	public bool redTeam;
	private float redcapturePerc;
	private float bluecapturePerc;
	public bool PlayerOn = true;
	public GameObject WhiteFlag;
	public GameObject RedFlag;
	public GameObject BlueFlag;
	public GameObject EnemyCaptured;
	public void CaptureAktif()
	{
		if(blueTeam == true && !(bluecapturePerc >= 100))
		{
			mySound.SetActive(true);
			bluecapturePerc += Time.deltaTime * 20 *1;
			redcapturePerc -= Time.deltaTime * 20 *1;
		}
		if(redTeam == true && !(redcapturePerc >= 100))
		{
			mySound.SetActive(true);
			redcapturePerc += Time.deltaTime * 20 * 1;
			bluecapturePerc -= Time.deltaTime * 20 * 1; 
		}
		// With both flags set, the two blocks above cancel out, since each meter gains and loses
		// the same delta. Progress holds and the sound is turned off.
		if (redTeam == true && blueTeam == true)
		{
			mySound.SetActive(false);
			redcapturePerc = redcapturePerc;
			bluecapturePerc = bluecapturePerc;
		}
		if (!(redcapturePerc < 100))
		{
			mySound.SetActive(false);
			redcapturePerc = 100;
			Bayrak.GetComponent<Renderer>().material.color = Color.red;
			RedFlag.SetActive (true);
			WhiteFlag.SetActive (false);
			BlueFlag.SetActive (false);
			EnemyCaptured.SetActive (true);
		}
		if (!(bluecapturePerc < 100))
		{
			mySound.SetActive(false);
			// This is called on every frame the blue meter is full, and FlagJustOnce keeps
			// nextFlag from being activated more than once.
			EnemyWave();
			bluecapturePerc = 100;
			Bayrak.GetComponent<Renderer>().material.color = Color.blue;
			RedFlag.SetActive (false);
			WhiteFlag.SetActive (false);
			BlueFlag.SetActive (true);
			EnemyCaptured.SetActive (false);
		}
	
		if (!(redcapturePerc > 50) && !(bluecapturePerc > 51) )
		{
			Bayrak.GetComponent<Renderer>().material.color = Color.white;
			RedFlag.SetActive (false);
			WhiteFlag.SetActive (true);
			BlueFlag.SetActive (false);
			EnemyCaptured.SetActive (false);
		}
		if (!(redcapturePerc > 0))
		{
			if (blueTeam == false)
				mySound.SetActive(false);
			redcapturePerc = 0;
		}
		// Both meters are clamped at 0 here and at 100 above, so they stay between 0 and 100.
		if(!(bluecapturePerc > 0))
		{
			if (redTeam == false)
				mySound.SetActive(false);
			bluecapturePerc = 0;
		}
	}
	public void Update () {
		// When the meter stops, the capture sound is switched off.
		if (PlayerOn == true)
			CaptureAktif ();
		else
			mySound.SetActive (false);
	}

	public void EnemyWave()
	{
		if (FlagJustOnce == true) {
			nextFlag.SetActive (true);
			FlagJustOnce = false;
		}
	}
}
