/*
 * Frame-animation state for SpriteAct.Compound that keeps SpriteFrameAni's play and exit behaviour
 * unchanged.
 */
using XLua;

/// <summary>
/// 小怪组合
/// </summary>
[Hotfix]
public class SpriteCompound : SpriteFrameAni
{
    public SpriteCompound(FrameAnimationAtlasBetter data) : base(data)
    {
        
    }

    public override SpriteAct state
    {
        get
        {
            return SpriteAct.Compound;
        }
    }
}
