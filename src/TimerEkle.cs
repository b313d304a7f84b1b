/*
 * Handles a time pickup. Each frame it chooses a bonus based on the shared TimerDrive clock. The
 * first player trigger entry adds that bonus to the clock, shows it as text, plays sounds, and
 * runs the show animation and then the hide animation on the target object.
 */
using System.Collections;
using UnityEngine;
using System.Collections.Generic;
using UnityEngine.UI;
using UnityEngine.SceneManagement;

public class TimerEkle : MonoBehaviour {

public Text timerLabel;
public GameObject TimerText;
public AudioClip FadeIn;
public AudioClip FadeOut;
public AudioClip TimeFx;
public GameObject target;
public string targetName;
public string animasyonShow;
public string animasyonHide;
private TimerDrive myTimer;
public float zamanMax;
public float zamanDefault;
public float zamanMin;
private float zaman;
public string PlayerTag;
public bool zaman_kapat = true;

void Start () {
myTimer =  GameObject.Find("TimerDrive").GetComponent(typeof(TimerDrive)) as TimerDrive;
target = GameObject.Find(targetName);

}

void Update () {

	// At 5 or less the largest bonus applies, at 10 or more the smallest, and strictly between
	// them the default; for example, time 7 gives zamanDefault.
	if(!(myTimer.time > 5)){
 
            zaman = zamanMax;
 
    }
    else if (!(myTimer.time < 10)){
        zaman = zamanMin;
 
    }
    
     else if (!(myTimer.time <= 5) && !(myTimer.time >= 10))
    {
            zaman = zamanDefault;
        
        
    
    }

}

void OnTriggerEnter (UnityEngine.Collider car)
{if (car.tag == PlayerTag && zaman_kapat == true)
 { 
     myTimer.time+= zaman;
     Eklendi();
     ShowMe();
     // This is set after the first pickup, so later entries add nothing.
     zaman_kapat = false; 
 }



}

public void Eklendi()
{
  timerLabel.text = string.Format("+" + zaman);  
}

public void ShowMe()
{
GetComponent<AudioSource>().PlayOneShot(FadeIn);
GetComponent<AudioSource>().PlayOneShot(TimeFx);
target.GetComponent<Animation>().Play(animasyonShow);
StartCoroutine(HideMe());
}

public IEnumerator HideMe()
{
yield return new WaitForSeconds(2);
GetComponent<AudioSource>().PlayOneShot(FadeOut);
target.GetComponent<Animation>().Play(animasyonHide);
}



}
