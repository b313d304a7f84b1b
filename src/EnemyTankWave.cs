/*
 * Schedules an enemy wave from Start. Right away the five old enemies are destroyed and the
 * friends text is shown; at 10 seconds the music is switched, the mission and timer are shown, the
 * friends text is hidden and Enemy03 is activated; the mission hides again 4 seconds later, and
 * Enemy02 appears at 50 seconds.
 */
using UnityEngine;
using System.Collections;

[System.Serializable]
public class EnemyTankWave : MonoBehaviour {
	
	public GameObject MusicNew;
	public GameObject MusicOld;

	public GameObject Enemy02;
	public GameObject Enemy03;
	public GameObject Mission;
	public GameObject FriendsText;

	//timer
	public GameObject Timer;
	/*..................DESTROY...............*/
	/*..........OLD NESNELER.............*/
	public GameObject oldEnemy01;
	public GameObject oldEnemy02;
	public GameObject oldEnemy03;
	public GameObject oldEnemy04;
	public GameObject oldEnemy05;

	/*..................DESTROY...............*/
	/* section 01 */
	public void Start () {
		// EnemyFirst runs at once, before either coroutine reaches its first wait.
		EnemyFirst ();
		StartCoroutine(EnemySecond ());
		// EnemySecond and EnemyThird are started together, so their 50 and 10 second waits both
		// count from Start.
		StartCoroutine(EnemyThird ());
	
	}

	public IEnumerator Mission_Hide (){
		yield return new WaitForSeconds(4);
		Mission.SetActive(false);
		
	}

	public void EnemyFirst () {
		
		Destroy(oldEnemy01);
		Destroy(oldEnemy03);
		Destroy(oldEnemy02);
		Destroy(oldEnemy04);
		Destroy(oldEnemy05);
		
		FriendsText.SetActive(true);

	}
	/* section 02 */
	public IEnumerator EnemySecond () {
		yield return new WaitForSeconds(50);
		Enemy02.SetActive(true);
		}
	/* section 03 */
	public IEnumerator EnemyThird () {
		yield return new WaitForSeconds(10);
		MusicNew.SetActive(true);
		MusicOld.SetActive(false);
		Mission.SetActive(true);
		Timer.SetActive(true);
		// Started from inside EnemyThird, so the mission hides 4 seconds after it appears, 14
		// seconds after Start.
		StartCoroutine(Mission_Hide ());
		FriendsText.SetActive(false);
			Enemy03.SetActive(true);
		}


}
