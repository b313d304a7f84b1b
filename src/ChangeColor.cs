/*
 * Paints the Renderer material of Nesne blue once, when the component starts.
 */
using UnityEngine;

[System.Serializable]
public class ChangeColor : MonoBehaviour {

	public GameObject Nesne;
	// Use this for initialization
	public void Start () 
	{
		Nesne.GetComponent<Renderer> ().material.color = Color.blue;
	}

	public void Update ()
	{
	}

}
