/*
 * When a collider tagged PlayerTag enters the trigger, this destroys VanAktif and plays Skid on
 * this object's AudioSource. Three seconds later it activates both soldier objects.
 */
using System;
using UnityEngine;
using System.Collections;

[Serializable]
public class AktifEtSoldier : MonoBehaviour
{
	//Araba
	public string PlayerTag;
	public GameObject Soldier02;
	public GameObject Soldier03;
	public AudioClip Skid;
	public GameObject VanAktif;

	public virtual void Start()
	{
	}

	public virtual void OnTriggerEnter(UnityEngine.Collider car)
	{
		if(car.tag==PlayerTag)
		{
			Destroy(VanAktif);
			GetComponent<AudioSource>().PlayOneShot(Skid);
			// Each matching entry starts its own delayed activation.
			StartCoroutine(myFriends());
		}
	}

	public virtual IEnumerator myFriends()
	{
		yield return new WaitForSeconds(3);
		Soldier02.SetActive(true);
		Soldier03.SetActive(true);
	}
}
