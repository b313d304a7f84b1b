/*
 * Draws a source texture through a material into a render texture using a temporary hidden camera
 * that carries a BlitTextureOffsetTexCoords component holding the material; the camera renders
 * once and is then destroyed.
 */
using UnityEngine;
using UnityEngine.UI;

public class GraphicsX : MonoBehaviour
{
    public static void Blit(Texture source, RenderTexture target, Material material)
    {
        GameObject mProxyCameraGO = new GameObject("Proxy Camera");
        mProxyCameraGO.AddComponent<Camera>();
        // The camera is disabled so it renders only on the explicit Render call below, not every
        // frame.
        mProxyCameraGO.GetComponent<Camera>().enabled = false;
        mProxyCameraGO.hideFlags = HideFlags.HideAndDontSave;

        mProxyCameraGO.AddComponent<BlitTextureOffsetTexCoords>();
        BlitTextureOffsetTexCoords mProxyCameraScript = mProxyCameraGO.GetComponent<BlitTextureOffsetTexCoords>();
        
        material.SetTexture("_MainTex", source);
        mProxyCameraScript.mMaterial = material;

        mProxyCameraGO.GetComponent<Camera>().targetTexture = target;
        mProxyCameraGO.GetComponent<Camera>().Render();

        Destroy(mProxyCameraGO);
    }
}
