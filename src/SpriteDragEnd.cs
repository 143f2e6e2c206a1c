/*
 * Frame-animation state for SpriteAct.DragEnd that plays its clip once. With looping off, base
 * CanExit lets the state end once the clip stops.
 */
using System.Collections;
using XLua;

/// <summary>
/// 结束拖拽
/// </summary>
[Hotfix]
public class SpriteDragEnd : SpriteFrameAni
{
    public SpriteDragEnd(FrameAnimationAtlasBetter data) : base(data)
    {
        
    }

    public override SpriteAct state
    {
        get
        {
            return SpriteAct.DragEnd;
        }
    }

    public override void OnEnter(Hashtable param)
    {
        base.OnEnter(param);
        data.loop = false;
    }
}
