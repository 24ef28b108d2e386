// Stand-in for NGUI: UITexture, a widget drawn from a whole texture.
using UnityEngine;

public class UITexture : UIWidget
{
    public enum Flip
    {
        Nothing,
        Horizontally,
        Vertically,
        Both,
    }

    public Texture mainTexture;
    public Material material;
    public Shader shader;
    public Flip flip = Flip.Nothing;
    public Rect uvRect = new Rect(0f, 0f, 1f, 1f);

    public bool premultipliedAlpha
    {
        get { return shader != null && shader.name != null && shader.name.Contains("Premultiplied"); }
    }

    // The drawn rectangle (left, bottom, right, top) around the centre of the widget.
    public Vector4 drawingDimensions
    {
        // The rectangle is always centred here, whereas NGUI places the drawn rectangle by the
        // widget's pivot.
        get { return new Vector4(-width * 0.5f, -height * 0.5f, width * 0.5f, height * 0.5f); }
    }

    public override void MakePixelPerfect()
    {
        if (mainTexture != null)
        {
            width = mainTexture.width;
            height = mainTexture.height;
        }
    }

    // Adds the widget's quad: four corners, their texture coordinates and colours.
    public void OnFill(BetterList<Vector3> verts, BetterList<Vector2> uvs, BetterList<Color32> cols)
    {
        Vector4 v = drawingDimensions;
        float u0 = uvRect.x, u1 = uvRect.x + uvRect.width, v0 = uvRect.y, v1 = uvRect.y + uvRect.height;
        if (flip == Flip.Horizontally || flip == Flip.Both)
        {
            float t = u0;
            u0 = u1;
            u1 = t;
        }
        if (flip == Flip.Vertically || flip == Flip.Both)
        {
            float t = v0;
            v0 = v1;
            v1 = t;
        }
        verts.Add(new Vector3(v.x, v.y, 0f));
        verts.Add(new Vector3(v.x, v.w, 0f));
        verts.Add(new Vector3(v.z, v.w, 0f));
        verts.Add(new Vector3(v.z, v.y, 0f));
        uvs.Add(new Vector2(u0, v0));
        uvs.Add(new Vector2(u0, v1));
        uvs.Add(new Vector2(u1, v1));
        uvs.Add(new Vector2(u1, v0));
        // The colour goes out exactly as set, whereas NGUI applies the panel's final alpha and
        // premultiplies the colour when the shader is a premultiplied one.
        Color32 c = color;
        for (int i = 0; i < 4; i++)
        {
            cols.Add(c);
        }
    }
}
