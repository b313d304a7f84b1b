/*
 * Stops the device screen from dimming or sleeping once Start runs.
 */
using UnityEngine;

[System.Serializable]
public class NeverSleep : MonoBehaviour {
  public virtual void Start() {
    Screen.sleepTimeout = SleepTimeout.NeverSleep;
  }

  public virtual void Update () {
  }

  public virtual void Main () {
  }
}
