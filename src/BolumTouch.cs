/*
 * Waits Zaman seconds and then stores 1 under the PlayerPrefs key "touch"; Update checks that key
 * every frame and hides both objects once it reads 1.
 */
using UnityEngine;
using System.Collections;

[System.Serializable]
public class BolumTouch : MonoBehaviour {

    public GameObject Nesne01;
    public GameObject Nesne02;

    public int Zaman;
 
 

 

    public IEnumerator Start (){
			yield return new WaitForSeconds(Zaman);
			PlayerPrefs.SetInt("touch",1);
		}

    	public void Update () {

		if(PlayerPrefs.GetInt("touch") == 1){

			Nesne01.SetActive(false);
			Nesne02.SetActive(false);
		}
		}
}
