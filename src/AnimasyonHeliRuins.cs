/*
 * Plays a timed helicopter cutscene on an object found by name, then hands over to the player and
 * soldiers. Start plays one animation, waits Zaman seconds, switches cameras and plays another.
 * Meanwhile chained coroutines show the bomb, then the second camera with fire, then the player
 * setup. Each delay counts from when the previous step ended.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;
[System.Serializable]
public class AnimasyonHeliRuins : MonoBehaviour {

	public GameObject target;
	public GameObject BombaPrefab;

	public string targetName;
	public string animasyonName;
	public string animasyon2Name;

	public int Zaman;
	public int ZamanCamera;

	public GameObject myCamera_false;
	public GameObject myCamera_1;
	public GameObject myCamera_1_false;
	public GameObject myCamera_2;
	public GameObject Fire;
	public GameObject rfps_player; 
	public GameObject rfps_canvas;
	public GameObject son_camera;
	public GameObject son_canvas;
	public GameObject rfps_soldier01;
	public GameObject rfps_soldier02;
	public GameObject rfps_soldier03;
	public GameObject rfps_soldier04;
	public GameObject rfps_soldier05;
	public GameObject rfps_soldier06;
	public GameObject rfps_soldier07;
	public GameObject crysis; 
	
	// Find the Object with (Find) When Awake in the scene ..
	public virtual void  Awake (){
		// Awake runs before Start, so target is already looked up by the time Start plays its
		// animations.
		target = GameObject.Find(targetName);
	}
	
	public virtual IEnumerator  Start (){
		target.GetComponent<Animation>().Play(animasyon2Name);
		StartCoroutine(Patlama());
		yield return new WaitForSeconds(Zaman);
		myCamera_1.SetActive(true);
		myCamera_false.SetActive(false);
		Debug.Log ("Tamam");
		target.GetComponent<Animation>().Play(animasyonName);
	}
	
	public virtual IEnumerator  Patlama (){
		// The bomb shows half a second before Start's camera switch; with Zaman 3 the bomb appears
		// at 2.5 s and the switch happens at 3 s.
		yield return new WaitForSeconds(Zaman-0.5f);
		BombaPrefab.SetActive(true);
		StartCoroutine(Camera_2());
	}
	
	public virtual IEnumerator  Camera_2 (){
		// This delay counts from the bomb, so with Zaman 3 the second camera and fire appear at
		// 7.5 s.
		yield return new WaitForSeconds(5);
		StartCoroutine(RFPS());
		myCamera_2.SetActive(true);
		myCamera_1_false.SetActive(false);
		Fire.SetActive(true);
		
	}
	
	public virtual IEnumerator  RFPS (){
		// With Zaman 3 this fires at 15.5 s, swapping the final camera and canvas for the
		// player's.
		yield return new WaitForSeconds(8);
		rfps_player.SetActive(true);
		son_canvas.SetActive(false);
		rfps_canvas.SetActive(true);
		son_camera.SetActive(false);
		rfps_soldier01.SetActive(true);
		rfps_soldier02.SetActive(true);
		rfps_soldier03.SetActive(true);
		rfps_soldier04.SetActive(true);
		rfps_soldier05.SetActive(true);
		rfps_soldier06.SetActive(true);
		rfps_soldier07.SetActive(true);
		crysis.SetActive(true);
	}

}
