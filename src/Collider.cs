/*
 * Each frame, copies the Trigger flag of a ColliderController, found by object name in Start, into
 * the isTrigger setting of this object's own physics collider.
 */
using UnityEngine;

[System.Serializable]
public class Collider : MonoBehaviour {
	private ColliderController collidercontrol;
	public string FindObject;

	public void Start (){
		 collidercontrol = (ColliderController)GameObject.Find(FindObject).GetComponent(typeof(ColliderController));
	}

	public void Update () {
		if(collidercontrol.Trigger == true) GetComponent<UnityEngine.Collider>().isTrigger = true;
		else GetComponent<UnityEngine.Collider>().isTrigger = false;
	
	}
}
