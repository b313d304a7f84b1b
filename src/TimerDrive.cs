using UnityEngine;

/// <summary>
/// The drive levels' countdown: the same as TimerSoldiers, found by TimerEkle on the object named
/// "TimerDrive", which adds bonus seconds to its time.
/// </summary>
public class TimerDrive : TimerSoldiers {
}
