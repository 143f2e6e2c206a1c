/// <summary>
/// Eleven placement values: None, FullScreen, and a three-by-three grid of top, middle and bottom
/// anchors.
/// </summary>
public enum AdaptType
{
    None = 0,
    FullScreen = 1,
    TopLeft = 2,
    TopCenter = 3,
    TopRight = 4,
    MidLeft = 5,
    MidCenter = 6,
    MidRight = 7,
    BottomLeft = 8,
    BottomCenter = 9,
    BottomRight = 10,
}
