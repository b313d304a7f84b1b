/// <summary>
/// Rotates the object each frame by spinx, spiny, spinz degrees; spinx defaults to 5.
/// </summary>
public class Spin : UnityEngine.MonoBehaviour
{
    public int spinx;
    public int spiny;
    public int spinz;

    public Spin()
    {
        this.spinx = 5;
    }

    public virtual void Update()
    {
        transform.Rotate(spinx, spiny, spinz);
    }
}
