/*
 * Switches on both Nesne01 and Nesne02 when a collider tagged PlayerTag enters this trigger.
 * Nothing is switched off.
 */
using System;
using UnityEngine;
//NESNE AKTİF EDER
[Serializable]
public class AktifTren : MonoBehaviour
{
	//Nesne
	public GameObject Nesne01;
	public GameObject Nesne02;
	//Araba
	public string PlayerTag;

	public virtual void OnTriggerEnter(UnityEngine.Collider car)
	{
		if(car.tag==PlayerTag)
		{
			Nesne01.SetActive(true);
			Nesne02.SetActive(true);
		}
	}
}
