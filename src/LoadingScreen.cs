/*
 * Keeps one loading overlay alive across scene loads. The first instance adds a hidden GUITexture,
 * show and hide toggle it through the static instance, and Update hides it whenever no level is
 * loading.
 */
using UnityEngine;

public class LoadingScreen : MonoBehaviour {
    private static LoadingScreen instance;
    public Texture2D texture;

    void Awake() {
        // A second instance destroys its own object and hides the overlay.
        if (instance) {
            Destroy(gameObject);
            LoadingScreen.hide();
            return;
        }

        instance = this;

        gameObject.AddComponent<GUITexture>().enabled = false;
        GetComponent<GUITexture>().texture = texture;
        transform.position = new Vector3 (0.5f, 0.5f, 1.0f);
        DontDestroyOnLoad(this);
    }

    void Update() {
        if (!Application.isLoadingLevel) {
            LoadingScreen.hide();

        }
    }

    public static void show() {
        if (!InstanceExists()) {
            return;
        }

        instance.GetComponent<GUITexture>().enabled = true;
    }

    public static void hide() {
        if (!InstanceExists()) {
            return;
        }

        instance.GetComponent<GUITexture>().enabled = false;
    }

    private static bool InstanceExists() {
        return instance != null;
    }
}
