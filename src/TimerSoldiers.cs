/*
 * Counts time down each frame and shows it as minutes, seconds and hundredths; at zero it holds at
 * zero and turns the label red.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;

public class TimerSoldiers : MonoBehaviour {

public Text timerLabel;
public float time;

void Start () {




}

void Update () {

time -= Time.deltaTime;

 var minutes = (int)(time / 60);
var seconds = time % 60;
var fraction = (time * 100) % 100;
   
timerLabel.text = string.Format ("{0:00} : {1:00} : {2:000}",  minutes, seconds, fraction);

if (time >0)
{
   
}

else
{
time =0;
timerLabel.color = Color.red;
}



}




}
