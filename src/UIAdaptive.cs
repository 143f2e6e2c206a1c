/*
 * Adapts NGUI layout when the screen aspect differs from the design size. SetAdaptType scales one
 * UIWidget on this object and runs from Awake and Refresh. The static Adjust repositions a root's
 * children by name: side anchors shift outward by half the extra length, and full-screen children
 * are resized to cover it.
 */
using UnityEngine;

public class UIAdaptive : MonoBehaviour
{
    /// <summary>
    /// Adjust matches these by substring of a child's name. It tests left or bottom first, then mid
    /// or center, then right or top, then full_screen, so the first match wins.
    /// </summary>
    public static readonly string FullLayout = "full_screen";
    public static readonly string[] HorizonLayout = {"left", "mid", "right"};
    public static readonly string[] VerticalLayout = {"bottom", "center", "top"};

    [SerializeField]
    private AdaptType m_adaptType;
    [SerializeField]
    private bool m_fullWigth;
    [SerializeField]
    private bool m_fullHeight;

    public AdaptType adaptType
    {
        get
        {
            return m_adaptType;
        }
        set
        {
            SetAdaptType(value);
        }

    }

    /// <summary>
    /// 初始比例
    /// </summary>
    public float ratio
    {
        get
        {
            return AppSettingModel.NGUI2ScreenRatio;
        }
    }

    /// <summary>
    /// 设计分辨率比例
    /// </summary>
    public float resolutionRatio
    {
        get
        {
            return AppSettingModel.ResolutionRatio;
        }
    }

    /// <summary>
    /// 屏幕比例
    /// </summary>
    public float screenRatio
    {
        get
        {
            return AppSettingModel.ScreenRatio;
        }
    }

    public float designWidth
    {
        get
        {
            return AppSettingModel.DesignSize.x;
        }
    }

    public float designHeight
    {
        get
        {
            return AppSettingModel.DesignSize.y;
        }
    }

    public float screenWidth
    {
        get
        {
            return Screen.width;
        }
    }

    public float screenHeight
    {
        get
        {
            return Screen.height;
        }
    }

    private void Awake()
    {
        Refresh();
    }

    public void Refresh()
    {
        SetAdaptType(m_adaptType);
    }

    /// <summary>
    /// 适应性调整
    /// </summary>
    public void SetAdaptType(AdaptType type)
    {
        // The type is stored before the widget lookup, so it is kept even when no UIWidget is
        // found and nothing else changes.
        m_adaptType = type;

        var ui = transform.ExComponet<UIWidget>();
        if (ui == null)
        {
            return;
        }
        float scale = 1;
        bool isScaleX = false;
        bool isScaleY = false;
        // The branch is chosen from the AppSettingModel ratios, while the scale uses Screen and
        // DesignSize. With design 1280x720 and screen 2400x1080, the width at design height is
        // 1600, giving a scale of 1.25.
        if (screenRatio > resolutionRatio)
        {
            float screenWidth = designHeight * this.screenWidth / this.screenHeight;
            scale = screenWidth / designWidth;
            isScaleX = true;
        }
        else
        {
            // Taller screens fit the design width instead. Design 1280x720 on a 1024x768 screen
            // gives a height of 960 and a scale of about 1.33.
            float screenHeight = (designWidth * this.screenHeight) / this.screenWidth;
            scale = screenHeight / designHeight;
            isScaleY = true;
        }

        switch (m_adaptType)
        {
            case AdaptType.FullScreen:
                {
                    // && binds tighter than ||, so resizing happens when full height is set and
                    // the height axis grew, or when full width is set and the width axis grew. It
                    // multiplies the widget's current size, so each call scales it again.
                    if (m_fullHeight && (m_fullHeight == isScaleY) || (m_fullWigth && m_fullWigth == isScaleX))
                    {
                        ui.width = (int)(ui.width * scale);
                        ui.height = (int)(ui.height * scale);
                    }
                }
                break;
            case AdaptType.TopCenter:
                // The remaining adapt types make no change.
                break;
            case AdaptType.MidCenter:
                break;
            case AdaptType.BottomCenter:
                break;
        }
    }

    public static void Adjust(Transform root, int screenWidth, int screenHeight, int desinWidth, int designHeight)
    {
        float designRatio = (float)desinWidth * 1.0f / designHeight;
        float screenRatio = 1.0f * screenWidth / screenHeight;
        if (screenRatio > designRatio)
        {
            // Integer division truncates here. Design 1280x720 on 2400x1080 gives width 1600 and
            // moveLen 320, so left children move to x -160 and right ones to x 160.
            int width = designHeight * screenWidth / screenHeight;
            int moveLen = (width - desinWidth);
            var moveLenHalf = moveLen / 2.0f;
            for (int i = 0, imax = root.childCount; i < imax; i++)
            {
                var child = root.GetChild(i);
                if (child.name.Contains(HorizonLayout[0]))
                {
                    // Assigning a new Vector3 also sets the child's y and z local position to
                    // zero.
                    child.localPosition = new Vector3(-moveLenHalf, 0);
                    continue;
                }
                if (child.name.Contains(HorizonLayout[1]))
                {
                    continue;
                }
                if (child.name.Contains(HorizonLayout[2]))
                {
                    child.localPosition = new Vector3(moveLenHalf, 0);
                    continue;
                }
                if (child.name.Contains(FullLayout))
                {
                    // Each UIWidget under a full_screen child gets the design size times
                    // width/designWidth, for example 1600x900 in the case above.
                    var scale = (1.0f * width / desinWidth);
                    var CPs = UtilTools.GetAllCom<UIWidget>(child);
                    for (int j = 0, jmax = CPs.Count; j < jmax; j++)
                    {
                        var item = CPs[j];
                        item.width = (int)(desinWidth * scale);
                        item.height = (int)(designHeight * scale);
                    }
                    continue;
                }
            }
        }
        else
        {
            // Mirrors the horizontal case on the y axis; equal ratios land here with moveLen 0 and
            // scale 1. Design 1280x720 on 1024x768 gives height 960, so bottom children move to y
            // -120, top children to y 120, and full widgets become 1706x960.
            int height = (desinWidth * screenHeight) / screenWidth;
            int moveLen = (height - designHeight);
            var moveLenHalf = moveLen / 2.0f;
            for (int i = 0, imax = root.childCount; i < imax; i++)
            {
                var child = root.GetChild(i);
                if (child.name.Contains(VerticalLayout[0]))
                {
                    child.localPosition = new Vector3(0, -moveLenHalf);
                    continue;
                }
                if (child.name.Contains(VerticalLayout[1]))
                {
                    continue;
                }
                if (child.name.Contains(VerticalLayout[2]))
                {
                    child.localPosition = new Vector3(0, moveLenHalf);
                    continue;
                }
                if (child.name.Contains(FullLayout))
                {

                    var scale = (1.0f * height / designHeight);

                    var CPs = UtilTools.GetAllCom<UIWidget>(child);
                    for (int j = 0, jmax = CPs.Count; j < jmax; j++)
                    {
                        var item = CPs[j];
                        item.width = (int)(desinWidth * scale);
                        item.height = (int)(designHeight * scale);
                    }
                    continue;
                }
            }
        }
    }
}
