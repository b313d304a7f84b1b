/// <summary>
/// Quits the application when an object tagged Player enters the trigger, then logs a message.
/// </summary>
public class SoldierCubeMenu : UnityEngine.MonoBehaviour
{
    public virtual void Start()
    {
    }

    public virtual void Update()
    {
    }

    public virtual void OnTriggerEnter(UnityEngine.Collider car)
    {
        if (car.tag == "Player") {
            UnityEngine.Application.Quit();
            UnityEngine.Debug.Log("OyunKapandi");
        }
    }
}
