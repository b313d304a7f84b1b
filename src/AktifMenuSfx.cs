/*
 * Activates Nesne once when this component starts. Update does nothing.
 */
using System;
using UnityEngine;

[Serializable]
public class AktifMenuSfx : MonoBehaviour
{
	public GameObject Nesne;
	// Use this for initialization
	public virtual void Start()=> Nesne.SetActive(true);
	public virtual void Update()
	{
	}
}
