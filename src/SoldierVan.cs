/*
 * On start, shows the van and its cube, hides the flag capsule and destroys the Heli object.
 */
using System;

public class SoldierVan : UnityEngine.MonoBehaviour
{
    public UnityEngine.GameObject Van;
    public UnityEngine.GameObject VanCube;
    public UnityEngine.GameObject FlagCapsule;
    public UnityEngine.GameObject Heli;

    public virtual void Start()
    {
        Van.SetActive(true);
        VanCube.SetActive(true);
        FlagCapsule.SetActive(false);
        UnityEngine.Object.Destroy(Heli);
    }
}
