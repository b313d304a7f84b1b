using UnityEngine;

public class LevelLoad : MonoBehaviour {

    /// <summary>
    /// Shows the loading texture first so it is visible while the scene loads.
    /// </summary>
    public static void loadLevel(string sceneName) {
        LoadingScreen.show();
        Application.LoadLevel(sceneName);
    }

    // Use this for initialization
    void Start () {
	
    }
    
    // Update is called once per frame
    void Update () {
	
    }
}
