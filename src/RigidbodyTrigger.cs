/// <summary>
/// Makes this object's Rigidbody kinematic once a collider tagged temasEdilenTag enters its
/// trigger.
/// </summary>
public class RigidbodyTrigger : UnityEngine.MonoBehaviour
{
    public string temasEdilenTag;

    public virtual void OnTriggerEnter(UnityEngine.Collider car)
    {
        if (car.tag == temasEdilenTag)
            GetComponent<UnityEngine.Rigidbody>().isKinematic = true;
    }
}
