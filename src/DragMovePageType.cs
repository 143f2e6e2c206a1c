/// <summary>
/// Axis choice for page dragging, with Horizon as 0 and Vertical as 1.
/// </summary>
public enum DragMovePageType
{
    Horizon, 
    Vertical
}
