/*
 * When a collider tagged PlayerTag enters this trigger, looks up the object named targetName and
 * plays the named animation on it, repeating the lookup on every such entry.
 */
using UnityEngine;

[System.Serializable]
public class AnimasyonTrigger : MonoBehaviour {
	//Animasyonu oynatacak nesne
    public GameObject target;
	//animasyon için gerekli name
    public string targetName;
	public string animasyonName;
	public string PlayerTag;

	 public void OnTriggerEnter (UnityEngine.Collider car){
		if(car.tag == PlayerTag ){
			target = GameObject.Find(targetName);
			target.GetComponent<Animation>().Play(animasyonName);
		}

	}



}
