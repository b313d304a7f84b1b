/*
 * When a collider tagged PlayerTag enters the trigger, it hides the capsule, records two
 * PlayerPrefs flags, turns off the first-person rig objects, swaps the music and starts a cutscene
 * through coroutines. HeliFly shows galaxy and the start camera and starts FighterFly. After three
 * seconds it plays the named animation and shows Complete. FighterFly runs on its own and
 * activates the fighter eight seconds after HeliFly began, so the fighter appears five seconds
 * after the animation starts.
 */
using System.Collections;

public class SoldierCapsule : UnityEngine.MonoBehaviour
{
    public UnityEngine.GameObject myCapsule;
    public string PlayerTag;
    public UnityEngine.GameObject AnimasyonTarget;
    public string AnimasyonTargetName;
    public string AnimasyonName;
    public UnityEngine.GameObject oldMusic;
    public UnityEngine.GameObject newMusic;
    public UnityEngine.GameObject RFPSMainCamera;
    public UnityEngine.GameObject RFPSVisible;
    public UnityEngine.GameObject RFPSEffects;
    public UnityEngine.GameObject RFPSWeapons;
    public UnityEngine.GameObject RFPSCanvas;
    public UnityEngine.GameObject RFPSPlayer;
    public UnityEngine.GameObject CameraStart;
    public UnityEngine.GameObject Complete;
    public UnityEngine.GameObject galaxy;
    public UnityEngine.GameObject goHeli;
    public UnityEngine.GameObject dust;
    public UnityEngine.GameObject myFighter;

    public virtual void Start()
    {
    }

    public virtual void Update()
    {
    }

    public virtual void OnTriggerEnter(UnityEngine.Collider car)
    {
        if (car.tag == PlayerTag) {
            myCapsule.GetComponent<UnityEngine.Renderer>().enabled = false;
            UnityEngine.PlayerPrefs.SetInt("save02", 1);
            RFPSCanvas.SetActive(false);
            RFPSWeapons.SetActive(false);
            RFPSEffects.SetActive(false);
            RFPSVisible.SetActive(false);
            RFPSPlayer.SetActive(false);
            RFPSMainCamera.SetActive(false);
            // A coroutine runs synchronously up to its first yield, so galaxy, CameraStart and the
            // FighterFly start take effect inside this call, before the music swap and the goHeli
            // change below.
            StartCoroutine(HeliFly());
            oldMusic.SetActive(false);
            newMusic.SetActive(true);
            goHeli.SetActive(false);
            UnityEngine.PlayerPrefs.SetInt("ReklamShow", 1);
        }
    }

    public virtual IEnumerator HeliFly()
    {
        galaxy.SetActive(true);
        StartCoroutine(FighterFly());
        CameraStart.SetActive(true);
        yield return new UnityEngine.WaitForSeconds(3);
        AnimasyonTarget.GetComponent<UnityEngine.Animation>().Play(AnimasyonName);
        Complete.SetActive(true);
    }

    public virtual IEnumerator FighterFly()
    {
        yield return new UnityEngine.WaitForSeconds(8);
        myFighter.SetActive(true);
    }
}
