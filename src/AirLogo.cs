/*
 * Runs a timed intro and then hands over to gameplay. Start looks up three animated objects by
 * name, plays the first one's animation, and launches seven coroutines in the same frame. Each
 * coroutine waits its own fixed delay, counted from Start. Clips play at 1.4 s, 4.7 s and 10 s.
 * The logo and the second animation appear at 3 s, the mission and the third animation at 8 s, and
 * SoundBas at 12 s. At 17 s BolumBaslasin turns on the flight camera, fighter, spawners, canvas
 * and music, and switches off the intro objects.
 */
using System;
using UnityEngine;
using System.Collections;

[Serializable]
public class AirLogo : MonoBehaviour
{
	//Nesne
	public GameObject logo;
	public GameObject mission;
	public GameObject SoundBas;
	public GameObject Dust;
	public GameObject AnimasyonFighter01;
	public string AnimasyonFighter01Name;
	public string AnimasyonNameFighter01;
	public GameObject AnimasyonFighter02;
	public string AnimasyonFighter02Name;
	public string AnimasyonNameFighter02;
	public GameObject AnimasyonFighter03;
	public string AnimasyonFighter03Name;
	public string AnimasyonNameFighter03;
	public AudioClip Ses01;
	public AudioClip Ses02;
	public AudioClip Ses03;
	public GameObject SpawnerF;
	public GameObject SpawnerE;
	public GameObject Canvas;
	public GameObject Music;
	public GameObject Fighter;
	public GameObject FlightCamera;
	public GameObject oldCamera;
	public GameObject oldCanvas;
	public GameObject oldMusic;

	public virtual void Start()
	{
		// These lookups overwrite any Inspector values. Each name must match an active object at
		// Start, or Find returns null and the Play calls on these objects throw.
		AnimasyonFighter01=GameObject.Find(AnimasyonFighter01Name);
		AnimasyonFighter02=GameObject.Find(AnimasyonFighter02Name);
		AnimasyonFighter03=GameObject.Find(AnimasyonFighter03Name);
		AnimasyonFighter01.GetComponent<Animation>().Play(AnimasyonNameFighter01);
		// The delays run in parallel rather than one after another. For example, Mission fires at
		// 8 s, not at 3 + 8 = 11 s.
		StartCoroutine(Ses01Aktif());
		StartCoroutine(Ses02Aktif());
		StartCoroutine(Ses03Aktif());
		StartCoroutine(SoundBasAktif());
		StartCoroutine(Logo());
		StartCoroutine(Mission());
		StartCoroutine(BolumBaslasin());
	}

	public virtual IEnumerator Logo()
	{
		yield return new WaitForSeconds(3);
		logo.SetActive(true);
		AnimasyonFighter02.GetComponent<Animation>().Play(AnimasyonNameFighter02);
	}

	public virtual IEnumerator Mission()
	{
		yield return new WaitForSeconds(8);
		mission.SetActive(true);
		AnimasyonFighter03.GetComponent<Animation>().Play(AnimasyonNameFighter03);
	}

	public virtual IEnumerator Ses01Aktif()
	{
		yield return new WaitForSeconds(1.4f);
		// All three clips play through the AudioSource on this same object.
		GetComponent<AudioSource>().PlayOneShot(Ses01);
	}

	public virtual IEnumerator Ses02Aktif()
	{
		yield return new WaitForSeconds(4.7f);
		GetComponent<AudioSource>().PlayOneShot(Ses02);
	}

	public virtual IEnumerator Ses03Aktif()
	{
		yield return new WaitForSeconds(10);
		GetComponent<AudioSource>().PlayOneShot(Ses03);
	}

	public virtual IEnumerator SoundBasAktif()
	{
		yield return new WaitForSeconds(12);
		SoundBas.SetActive(true);
	}

	public virtual IEnumerator BolumBaslasin()
	{
		// At 17 s this wait outlasts every other delay, the longest of which is 12 s. That is why
		// it can safely switch off the logo and mission that the earlier coroutines turned on.
		yield return new WaitForSeconds(17);
		oldCamera.SetActive(false);
		FlightCamera.SetActive(true);
		Fighter.SetActive(true);
		SpawnerE.SetActive(true);
		SpawnerF.SetActive(true);
		Canvas.SetActive(true);
		Music.SetActive(true);
		oldCanvas.SetActive(false);
		mission.SetActive(false);
		logo.SetActive(false);
		oldMusic.SetActive(false);
		Dust.SetActive(false);
		AnimasyonFighter01.SetActive(false);
		AnimasyonFighter02.SetActive(false);
		AnimasyonFighter03.SetActive(false);
	}
}
