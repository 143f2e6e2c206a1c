/*
 * Applies a postcard's scale: it goes to a PostcardConfig under this transform if one exists,
 * otherwise onto this transform.
 */
using UnityEngine;

public class PostcardRootMono : MonoBehaviour
{
    public Vector2 scale;

    public PostcardRootMono()
    {
        scale = Vector2.one;
    }

    public void Refresh()
    {
        var cfg = transform.ExComponetChild<PostcardConfig>();
        if (cfg != null)
        {
            cfg.scale = scale;
            this.transform.localScale = Vector3.one;
        }
        else
        {
            this.transform.localScale = scale;
        }
    }
}
