/*
 * Scales this object uniformly so that maxWidget's height matches the NGUI real screen height; for
 * example, 1080 over 720 gives a scale of 1.5.
 */
using UnityEngine;

public class FullSceneUIAdaptor : MonoBehaviour
{
    public UIWidget maxWidget;
    private void Awake()
    {
        Vector2 size = AppSettingModel.NGUIRealSize;
        float s = size.y / maxWidget.height;
        this.transform.localScale = Vector3.one * s;
    }
}
