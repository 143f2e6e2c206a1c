/*
 * Each frame, writes a clip vector into the background's shared material so the shader's
 * _ClipRange0 region centres on the target and scales to its half size. The half size comes from a
 * UIWidget if present, otherwise from a BoxCollider2D, otherwise stays 100 by 100.
 */
using UnityEngine;
using XLua;

public class GuideBg : MonoBehaviour
{
    public Transform background;
    public Transform targetButton;

    void Start()
    {
        BgClip();
    }

    void Update()
    {
        BgClip();
    }

    public void BgClip()
    {
        Renderer bgRenderer = background.GetComponent<Renderer>();
        if (bgRenderer == null)
            return;
        float xSize = 100;
        float ySize = 100;
        Vector3 targetCenter = Vector3.zero;
        UIWidget widget = targetButton.GetComponent<UIWidget>();
        if (widget != null)
        {
            xSize = widget.width / 2f;
            ySize = widget.height / 2f;
            targetCenter = targetButton.position;
        }
        else
        {
            Collider2D collider = targetButton.GetComponent<Collider2D>();
            BoxCollider2D boxCollider = collider as BoxCollider2D; ;
            if (boxCollider != null)
            {
                targetCenter = boxCollider.bounds.center;
                xSize = boxCollider.size.x / 2;
                ySize = boxCollider.size.y / 2;
            }
        }
        // The target's world position is converted into the renderer's local space before it is
        // scaled by the half sizes.
        Vector3 clip = bgRenderer.transform.InverseTransformPoint(targetButton.position);
        // Holds the negated local offset over the half size, then the reciprocal half sizes: a
        // target at local (50, 20) with half size 100 by 50 gives (-0.5, -0.4, 0.01, 0.02).
        // Because this is sharedMaterial, every renderer using it sees the change.
        bgRenderer.sharedMaterial.SetVector("_ClipRange0", new Vector4(-clip.x / xSize, -clip.y / ySize, 1 / xSize, 1 / ySize));
        background.gameObject.SetActive(false);
        background.gameObject.SetActive(true);
    }
}
