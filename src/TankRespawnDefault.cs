/*
 * Resets the tankvalue preference to 0 when the scene starts.
 */
using UnityEngine;
using UnityEngine.SceneManagement;

public class TankRespawnDefault : MonoBehaviour {



void Start () {

PlayerPrefs.SetInt("tankvalue",  0);

}

void Update () {

}

}
