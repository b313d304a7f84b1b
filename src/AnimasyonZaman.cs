/*
 * After Zaman seconds, plays two sound clips, activates AktifEt and plays the named animation on
 * the object found by name in Awake.
 */
using UnityEngine;
using System.Collections;

[System.Serializable]
public class AnimasyonZaman : MonoBehaviour {

    public GameObject target;
	public GameObject AktifEt;
    public string targetName;
	public string animasyonName;
	public int Zaman;

	public AudioClip Ses;
	public AudioClip Sesb;
	
	public void Awake (){
		target = GameObject.Find(targetName);
	}

	public IEnumerator Start () {
		// light waits the same Zaman seconds, so the sounds fire at about the same time as the
		// activation and animation below.
		StartCoroutine(light());
		yield return new WaitForSeconds(Zaman);
		Debug.Log("Tamam");
		this.AktifEt.SetActive(true);
			target.GetComponent<Animation>().Play(animasyonName);
			
			}

	public IEnumerator light (){
		yield return new WaitForSeconds(Zaman);
		// Both clips go to the same AudioSource through PlayOneShot, so they overlap instead of
		// one replacing the other.
		GetComponent<AudioSource>().PlayOneShot(Sesb);
		GetComponent<AudioSource>().PlayOneShot(Ses);
	
	}
}
