/// <summary>
/// Swaps one set of scene objects for another when an object tagged Player enters this trigger. The
/// callback deactivates the seven rfps_ objects, among them the player, camera, canvas and weapon.
/// It then activates controller, player and the five enemy objects. Nothing is checked or
/// remembered between entries, so every later entry by a Player-tagged collider repeats the same
/// activation calls. Start and Update are empty.
/// </summary>
public class TankAktif : UnityEngine.MonoBehaviour
{
    public UnityEngine.GameObject rfps_player;
    public UnityEngine.GameObject rfps_canvas;
    public UnityEngine.GameObject rfps_effects;
    public UnityEngine.GameObject rfps_camera;
    public UnityEngine.GameObject rfps_weapon;
    public UnityEngine.GameObject rfps_visible;
    public UnityEngine.GameObject rfps_npcm;
    public UnityEngine.GameObject controller;
    public UnityEngine.GameObject player;
    public UnityEngine.GameObject enemy1;
    public UnityEngine.GameObject enemy2;
    public UnityEngine.GameObject enemy3;
    public UnityEngine.GameObject enemy4;
    public UnityEngine.GameObject enemy5;

    public virtual void OnTriggerEnter(UnityEngine.Collider Col)
    {
        if (Col.tag == "Player") {
            rfps_player.SetActive(false);
            rfps_effects.SetActive(false);
            rfps_canvas.SetActive(false);
            rfps_camera.SetActive(false);
            rfps_weapon.SetActive(false);
            rfps_visible.SetActive(false);
            rfps_npcm.SetActive(false);
            controller.SetActive(true);
            player.SetActive(true);
            enemy1.SetActive(true);
            enemy2.SetActive(true);
            enemy3.SetActive(true);
            enemy4.SetActive(true);
            enemy5.SetActive(true);
        }
    }

    public virtual void Start()
    {
    }

    public virtual void Update()
    {
    }
}
