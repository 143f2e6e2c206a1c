// Stand-in for NGUI's UITexture: a widget showing one texture; nothing is drawn.
using UnityEngine;

public class UITexture : UIBasicSprite
{
    [SerializeField] Texture mTexture;

    public override Texture mainTexture
    {
        get { return mTexture != null ? mTexture : base.mainTexture; }
        set { mTexture = value; }
    }

    // The widget takes the size of its texture.
    public override void MakePixelPerfect()
    {
        base.MakePixelPerfect();
        Texture tex = mainTexture;
        if (tex != null)
        {
            width = tex.width;
            height = tex.height;
        }
    }
}
