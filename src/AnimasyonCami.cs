/*
 * Awake finds target and starts the siren and logo timers. Start runs as a coroutine: after Zaman
 * whole seconds it plays target's animation and Ses, hides two objects and shows four. The siren
 * appears at 37 s and myLogo with LogoSes at 47 s. At 55 s byLogo and MenuButton replace myLogo.
 */
using UnityEngine;
using System;
using System.Collections;

[Serializable]
public class AnimasyonCami : MonoBehaviour
{
	public GameObject target;
	public string targetName;
	public string animasyonName;
	public int Zaman;
	public GameObject NesneAktifa;
	public GameObject NesneAktifb;
	public GameObject NesneAktifc;
	public GameObject NesneAktifd;
	public GameObject myLogo;
	public GameObject byLogo;
	public GameObject LogoSes;
	public GameObject MySiren;
	public GameObject YokEt01;
	public GameObject YokEt02;
	public GameObject MenuButton;
	public AudioClip Ses;

	public virtual void Awake()
	{
		// Find returns null for an unmatched name, and the Play call in Start then throws.
		target=GameObject.Find(targetName);
		StartCoroutine(logo());
		StartCoroutine(policeSiren());
	}

	public virtual IEnumerator Start()
	{
		yield return new WaitForSeconds(Zaman);
		target.GetComponent<Animation>().Play(animasyonName);
		GetComponent<AudioSource>().PlayOneShot(Ses);
		YokEt01.SetActive(false);
		YokEt02.SetActive(false);
		NesneAktifa.SetActive(true);
		NesneAktifb.SetActive(true);
		NesneAktifc.SetActive(true);
		NesneAktifd.SetActive(true);
	}

	public virtual IEnumerator logo()
	{
		yield return new WaitForSeconds(47);
		myLogo.SetActive(true);
		LogoSes.SetActive(true);
		yield return new WaitForSeconds(8);
		myLogo.SetActive(false);
		byLogo.SetActive(true);
		MenuButton.SetActive(true);
	}

	public virtual IEnumerator policeSiren()
	{
		yield return new WaitForSeconds(37);
		MySiren.SetActive(true);
	}
}
