/*
 * Drives one capture meter for a flag as two percentages, blue and red, that move in opposite
 * directions at 20 points per second while a team is marked present. Update runs CaptureAktif on
 * each frame only while PlayerOn is set, and FlagCapture's triggers set PlayerOn and the team
 * flags. When the blue meter is full, Bayrak turns blue, the looping sound gives way to the end
 * sound, nextFlag appears and FlagTextShow shows GoOther for four seconds.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

[System.Serializable]
public class CaptureController : MonoBehaviour {

	public GameObject Bayrak;
	public GameObject mySound;
	public GameObject myendSound;
	public bool TextController = true;
	public GameObject nextFlag;
	public GameObject GoOther;
	public bool blueTeam;
	public bool redTeam;
	private float redcapturePerc;
	private float bluecapturePerc;
	public bool PlayerOn = true;
	public void CaptureAktif()
	{
		if(blueTeam == true && !(bluecapturePerc >= 100))
		{
			mySound.SetActive(true);
			// At 20 per second a meter climbs from 0 to 100 in 5 seconds, and each point blue
			// gains is taken from red.
			bluecapturePerc += Time.deltaTime * 20 *1;
			redcapturePerc -= Time.deltaTime * 20 *1;
		}
		if(redTeam == true && !(redcapturePerc >= 100))
		{
			redcapturePerc += Time.deltaTime * 20 * 1;
			bluecapturePerc -= Time.deltaTime * 20 * 1; 
		}
		if (redTeam == true && blueTeam == true)
		{
			redcapturePerc = redcapturePerc;
			bluecapturePerc = bluecapturePerc;
		}
		if (!(redcapturePerc < 100))
		{
			redcapturePerc = 100;
			Bayrak.GetComponent<Renderer>().material.color = Color.red;
		}
		if (!(bluecapturePerc < 100))
		{
			mySound.SetActive(false);
			myendSound.SetActive(true);
			nextFlag.SetActive(true);
			bluecapturePerc = 100;
			Bayrak.GetComponent<Renderer>().material.color = Color.blue;
		}
		if (!(bluecapturePerc < 100) && TextController == true)
			StartCoroutine(FlagTextShow());
		// Goes back to white once neither side is past about halfway, for example red at 40 and
		// blue at 30.
		if (!(redcapturePerc > 50) && !(bluecapturePerc > 51) )
		{
			Bayrak.GetComponent<Renderer>().material.color = Color.white;
			myendSound.SetActive(false);
		}
		if (!(redcapturePerc > 0))
		{
			if (blueTeam == false)
				mySound.SetActive(false);
			redcapturePerc = 0;
		}
		if(!(bluecapturePerc > 0))
		{
			mySound.SetActive(false);
			bluecapturePerc = 0;
			myendSound.SetActive(false);

		}
	}
	public void Update () {
		if (PlayerOn == true)
			CaptureAktif ();
		else
			mySound.SetActive (false);
	}

	public IEnumerator FlagTextShow()
	{
		GoOther.SetActive (true);
		yield return new WaitForSeconds (4);
		// TextController stays true during the wait, so FlagTextShow is started again on every
		// frame the blue meter is full until this line runs.
		TextController = false;
		GoOther.SetActive (false);
	}

	public void OnGUI()
	{
	}
}
