/*
 * Runs the level intro on three coroutines started together in Start. The logo appears at 1 second
 * and the mission object at 2 seconds; at 9 seconds both are hidden and the six buttons, the menu
 * and the reset control are shown.
 */
using UnityEngine;
using System.Collections;

[System.Serializable]
public class DriveLogo : MonoBehaviour {

	public GameObject logo;
	public GameObject mission;
	
	
	public GameObject Button01;
    public GameObject Button02;
    public GameObject Button03;
	public GameObject Button04;
	public GameObject Button05;
    public GameObject Button06;
	public GameObject Menu;
	public GameObject Reset;

	// Use this for initialization
	public void Start () {
		// All three delays count from this call, so the 9 second step does not wait for the other
		// two to finish.
		StartCoroutine(Logo ());
		StartCoroutine(Mission ());
		StartCoroutine(BolumBaslasin());
		}
	
	public IEnumerator Logo (){
		yield return new WaitForSeconds(1);
		logo.SetActive(true);
	}

	public IEnumerator Mission (){
		yield return new WaitForSeconds(2);
		mission.SetActive(true);
		}

	public IEnumerator BolumBaslasin (){
		yield return new WaitForSeconds(9);
		
		mission.SetActive(false);
		logo.SetActive(false);
		
		Button01.SetActive(true);
		Button02.SetActive(true);
		Button03.SetActive(true);
		Button04.SetActive(true);
		Button05.SetActive(true);
		Button06.SetActive(true);
		Menu.SetActive(true);
		Reset.SetActive(true);
	}
}
