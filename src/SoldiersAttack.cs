/*
 * Start runs as a coroutine that plays a timed intro: the friends text shows for four seconds,
 * then the ready text for eleven, then the enemy wave activates.
 */
using System.Collections;

public class SoldiersAttack : UnityEngine.MonoBehaviour
{
    public UnityEngine.GameObject FriendsText;
    public UnityEngine.GameObject ReadyText;
    public UnityEngine.GameObject EnemyWave;

    public virtual IEnumerator Start()
    {
        FriendsText.SetActive(true);
        yield return new UnityEngine.WaitForSeconds(4f);
        FriendsText.SetActive(false);
        ReadyText.SetActive(true);
        yield return new UnityEngine.WaitForSeconds(11f);
        ReadyText.SetActive(false);
        this.EnemyWave.SetActive(true);
    }
}
