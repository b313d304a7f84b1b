/*
 * Camera post-process step: with a material assigned, it draws a screen-filling quad into dest
 * using the material's first pass, with texture coordinates pushed outward by offsets. Without
 * one, it copies source to dest.
 */
using UnityEngine;

[RequireComponent (typeof(Camera))]
public class BlitTextureOffsetTexCoords : MonoBehaviour {
    public Material mMaterial;
    public Vector2 offsets = Vector2.zero;

    void OnRenderImage (RenderTexture source, RenderTexture dest) {
        if (!mMaterial) {
            // in this case, just bypass the image without effecting it
            Graphics.Blit (source, dest);
            return;
        }

        RenderTexture.active = dest;

        GL.PushMatrix ();
        GL.LoadOrtho ();
        mMaterial.SetPass (0);
        GL.Begin (GL.QUADS);

        {
            // With offsets.x = 0.1, u runs from -0.1 to 1.1, so 1.2 texture widths span the
            // screen.
            GL.TexCoord2 (0.0f-offsets.x, 0.0f-offsets.y);
            GL.Vertex3 (0, 0, 0.1f); 
            GL.TexCoord2 (1.0f+offsets.x, 0.0f-offsets.y);
            GL.Vertex3 (1, 0, 0.1f);
            GL.TexCoord2 (1.0f+offsets.x, 1.0f+offsets.y);
            GL.Vertex3 (1, 1, 0.1f);
            GL.TexCoord2 (0.0f-offsets.x, 1.0f+offsets.y);
            GL.Vertex3 (0, 1, 0.1f);
        }

        GL.End();
        GL.PopMatrix ();
    }
}
