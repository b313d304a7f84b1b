using UnityEngine;

/// <summary>
/// Holds the switch that Collider reads every frame to set its object's isTrigger; the scene sets
/// Trigger.
/// </summary>
[System.Serializable]
public class ColliderController : MonoBehaviour {
	public bool Trigger;
}
