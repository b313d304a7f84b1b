/*
 * Activates Nesne once a collider tagged PlayerTag enters this trigger.
 */
using System;
using UnityEngine;

[Serializable]
public class AktifEt : MonoBehaviour
{
	//Nesne
	public GameObject Nesne;
	//Araba
	public string PlayerTag;

	public virtual void OnTriggerEnter(UnityEngine.Collider car)
	{
		if(car.tag==PlayerTag)Nesne.SetActive(true);
	}
}
