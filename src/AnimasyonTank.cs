/*
 * Plays a named animation on a scene object and then times an intro sequence with three coroutines
 * that all start together in Start. Counted from Start, the flag logo shows at once, the war logo
 * appears at 1 second, both logos hide at 3 seconds, and the player tank, game controller and five
 * enemies are switched on at 14 seconds.
 */
using UnityEngine;
using System.Collections;

[System.Serializable]
public class AnimasyonTank : MonoBehaviour {

    public GameObject target;


	public GameObject logoWarTank;
	public GameObject logoFlag;
    public string targetName;
	public string animasyonName;
	public int Zaman;
	public GameObject PlayerTank;
	public GameObject GameController;
	public GameObject Enemy01;
	public GameObject Enemy02;
	public GameObject Enemy03;
		public GameObject Enemy04;
		public GameObject Enemy05;


    public void Awake (){
		// Awake runs before Start, so target is already found by name when Start plays the
		// animation on it.
		target = GameObject.Find(targetName);
	}

	public void Start () {
		target.GetComponent<Animation>().Play(animasyonName);


			// These coroutines run side by side, so each delay counts from this moment and not
			// from the end of the previous coroutine.
			StartCoroutine(BattleofTank());
			StartCoroutine(logoWar());
			StartCoroutine(logoCapture());
			Debug.Log("Tamam");
	}

	public IEnumerator logoWar (){
		yield return new WaitForSeconds(1);
		logoWarTank.SetActive(true);

	}
	public IEnumerator BattleofTank (){

		yield return new WaitForSeconds(14);
		PlayerTank.SetActive(true);
		GameController.SetActive(true);
			Enemy01.SetActive(true);
			Enemy02.SetActive(true);
			Enemy03.SetActive(true);
			Enemy04.SetActive(true);
			Enemy05.SetActive(true);
	}
	public IEnumerator logoCapture(){
		logoFlag.SetActive(true);
		yield return new WaitForSeconds(3);
		// This also hides the war logo that logoWar turned on at 1 second, so it stays visible for
		// about 2 seconds.
		logoFlag.SetActive(false);
		logoWarTank.SetActive(false);
	}
}
