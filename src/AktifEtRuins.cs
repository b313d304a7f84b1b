using System;
using UnityEngine;
//NESNE AKTİF EDER YADA DEVRE DIŞI BIRAKIR
[Serializable]
public class AktifEtRuins : MonoBehaviour
{
	//Nesne
	public GameObject Nesnea;
	public GameObject Nesneb;
	public GameObject CameraAc;
	//Araba
	public string PlayerTag;

	/// <summary>
	/// Nothing here reverses this, so later player entries change nothing visible.
	/// </summary>
	public virtual void OnTriggerEnter(UnityEngine.Collider car)
	{
		if(car.tag==PlayerTag)
		{
			Nesnea.SetActive(false);
			Nesneb.SetActive(false);
			CameraAc.SetActive(true);
		}
	}
}
