/*
 * Frame-animation state for SpriteAct.Boring that plays its clip once instead of looping.
 */
using System.Collections;
using XLua;

[Hotfix]
public class SpriteBoring : SpriteFrameAni
{
    public SpriteBoring(FrameAnimationAtlasBetter data) : base(data)
    {
     
    }

    public override SpriteAct state
    {
        get
        {
            return SpriteAct.Boring;
        }
    }

    public override void OnEnter(Hashtable param)
    {
        base.OnEnter(param);
        // Replaces the loop flag that base OnEnter set to true.
        data.loop = false;
    }
}
