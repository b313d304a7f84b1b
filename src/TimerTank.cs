/*
 * Runs the tank level countdown and shows it each frame. It adds 45 seconds once when ExtraTime is
 * 1. When time runs out it calls Score once, which shows the complete or failed panel depending on
 * the capture controller's blueTeam flag.
 */
using System.Collections;
using UnityEngine;
using System.Collections.Generic;
using UnityEngine.UI;
using UnityEngine.SceneManagement;

public class TimerTank : MonoBehaviour {

public Text timerLabel;
public float time;
private TankCaptureController capController;
public string FindObject;

public bool Lock = true;
public bool StopTime = true;
public bool TimeExtra = true;

public GameObject Complete;
public GameObject Failed;
public GameObject Player;
public GameObject oldMusic;
public GameObject failedCamera;
public GameObject TankCanvas;
public GameObject TimeEkleText;

void Start()
{
// FindObject must name a scene object that carries a TankCaptureController, because Score reads
// it.
capController =  GameObject.Find(FindObject).GetComponent(typeof(TankCaptureController)) as TankCaptureController;
}

void Update () {

if (StopTime == true)
{
time -= Time.deltaTime;
}

 var minutes = (int)(time / 60);
var seconds = time % 60;
var fraction = (time * 100) % 100;
   
timerLabel.text = string.Format ("{0:00} : {1:00} : {2:000}",  minutes, seconds, fraction);

TimeCotrol();

if (time >0)
{
   
}

else
{
time =0;
StopTime = false;

// Lock makes Score run only on the first frame that time reaches zero.
if(Lock == true)
{
Score();
}
}

}

public void Score()
{
Lock = false;
if (capController.blueTeam == true)
    {
        Complete.SetActive(true);   
        // A success records save04 as 1 and sets ReklamShow; the failure branch writes no
        // preference.
        PlayerPrefs.SetInt("save04",  1);
        oldMusic.SetActive(false);    
        failedCamera.SetActive(true);
        Destroy(Player);
        TankCanvas.SetActive(false);
        PlayerPrefs.SetInt("ReklamShow",1);
    }
    else
    {
        Failed.SetActive(true);   
        oldMusic.SetActive(false);    
        failedCamera.SetActive(true);
        Destroy(Player);
        TankCanvas.SetActive(false);
    }


}

public void TimeCotrol()
{
if (TimeExtra == true)
    {
        // TimeExtra limits the bonus to once, even though ExtraTime stays at 1 for four seconds.
        if(PlayerPrefs.GetInt("ExtraTime") == 1)
        {
        time += 45;
        TimeEkleText.SetActive(true);
        StartCoroutine(TextKapat());
        TimeExtra = false;
        }
    }

}
public IEnumerator TextKapat()
{
    yield return new WaitForSeconds(4);
    TimeEkleText.SetActive(false);
}
}
