// Stand-in for NGUI types that the Lua bindings only name: their enums and callback delegates.
using UnityEngine;

namespace AnimationOrTween
{
    /// <summary>
    /// Empty here, while NGUI's Direction has Reverse, Toggle and Forward.
    /// </summary>
    public enum Direction
    {
    }
}

public class BMFont
{
}

public class BMSymbol
{
}

public static class Localization
{
    public delegate byte[] LoadFunction(string path);
    public delegate void OnLocalizeNotification();
}

public class PropertyBinding : MonoBehaviour
{
    public enum UpdateCondition
    {
        OnStart,
        OnUpdate,
        OnLateUpdate,
        OnFixedUpdate,
    }

    public enum Direction
    {
        SourceUpdatesTarget,
        TargetUpdatesSource,
        BiDirectional,
    }
}

public class UIAnchor : MonoBehaviour
{
    public enum Side
    {
        BottomLeft,
        Left,
        TopLeft,
        Top,
        TopRight,
        Right,
        BottomRight,
        Bottom,
        Center,
    }
}

public class UIStretch : MonoBehaviour
{
    public enum Style
    {
        None,
        Horizontal,
        Vertical,
        Both,
        BasedOnHeight,
        FillKeepingRatio,
        FitInternalKeepingRatio,
    }
}

public class UIKeyBinding : MonoBehaviour
{
    public enum Action
    {
        PressAndClick,
        Select,
        All,
    }

    public enum Modifier
    {
        Any,
        Shift,
        Control,
        Alt,
        None,
    }
}

public class UIKeyNavigation : MonoBehaviour
{
    public enum Constraint
    {
        None,
        Vertical,
        Horizontal,
        Explicit,
    }
}

public class UICenterOnChild : MonoBehaviour
{
    public delegate void OnCenterCallback(GameObject centeredObject);
}

public class UICenterOnClick : MonoBehaviour
{
}

public class UIWrapContent : MonoBehaviour
{
    public delegate void OnInitializeItem(GameObject go, int wrapIndex, int realIndex);
}
