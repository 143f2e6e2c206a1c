/*
 * Frame-animation state for SpriteAct.Dragging that loops through base OnEnter until PreExit turns
 * looping off.
 */
using XLua;

/// <summary>
/// 开始拖拽
/// </summary>
[Hotfix]
public class SpriteDragStart : SpriteFrameAni
{
    public SpriteDragStart(FrameAnimationAtlasBetter data) : base(data)
    {
        
    }

    public override SpriteAct state
    {
        get
        {
            return SpriteAct.Dragging;
        }
    }
}
