/*
 * Watches the tankvalue preference every frame: while it is 1, the respawn button is hidden and a
 * last-chance message is shown once, setting ExtraTime to 1 for four seconds.
 */
using System.Collections;
using UnityEngine;
using System.Collections.Generic;
using UnityEngine.UI;
using UnityEngine.SceneManagement;

public class TankRespawnController : MonoBehaviour {

public GameObject RespawnButton;
public GameObject lastChance;
public bool CloseText = true;

void Start()
{
 PlayerPrefs.SetInt("ExtraTime",0); 
}

void Chance_Text(){
 if (CloseText == true)
    {
   PlayerPrefs.SetInt("ExtraTime",1); 
    lastChance.SetActive(true);
    StartCoroutine(CloseThat()); 
    }
}

IEnumerator CloseThat()
{
    // This is cleared before the wait, so later frames cannot restart the message or the
    // coroutine.
    CloseText = false;
    yield return new WaitForSeconds(4);
    PlayerPrefs.SetInt("ExtraTime",0); 
    lastChance.SetActive(false);
  
}

void Update () {

if (PlayerPrefs.GetInt("tankvalue") == 1)
{
    RespawnButton.SetActive(false);
	Chance_Text();
}
else
{
	RespawnButton.SetActive(true);
}
}
}
