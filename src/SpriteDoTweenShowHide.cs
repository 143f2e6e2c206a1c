/*
 * Teleport state: on entry the sprite spins and shrinks away over AniTime, and then its root jumps
 * to a new position. On exit it spins back and grows in, and CanExit holds the state until those
 * tweens finish.
 */
using System.Collections;
using DG.Tweening;
using XLua;

[Hotfix]
public class SpriteDoTweenShowHide : SpriteDoTweenAni
{
    public const float AniTime = 1f;
    private bool m_bIsExitting = false;
    public SpriteDoTweenShowHide(UnityEngine.Transform trans) : base(trans)
    {
    }

    public override SpriteAct state
    {
        get
        {
            return SpriteAct.ShowHide;
        }
    }

    public override void OnEnter(Hashtable param)
    {
        base.OnEnter(param);
        m_bIsExitting = false;

        UnityEngine.Transform root = (UnityEngine.Transform)param["root"];
        // Converting to Vector2 drops z, so the root ends at z 0 after the jump. When "show_pos"
        // is absent, the root keeps its x and y.
        UnityEngine.Vector2 showPos = root.localPosition;
        if (param.ContainsKey("show_pos"))
        {
            showPos = (UnityEngine.Vector2)param["show_pos"];
        }

        data.DOScale(UnityEngine.Vector3.zero, AniTime);
        data.DORotate(new UnityEngine.Vector3(0f, 0f, 720f), AniTime, RotateMode.FastBeyond360)
            .OnComplete(() =>
            {
                root.localPosition = showPos;
            });

        GlobalMonoSingleton<MusicManager>.Instance.PlaySERestart("Sprite/HideSp");
    }

    public override void PreExit()
    {
        base.PreExit();
        // The flag makes the reverse animation and show sound start only once per visit, however
        // often PreExit is called; OnEnter clears it.
        if (!m_bIsExitting)
        {
            data.DORotate(new UnityEngine.Vector3(0f, 0f, -720f), AniTime, RotateMode.FastBeyond360);
            data.DOScale(UnityEngine.Vector3.one, AniTime).SetEase(Ease.OutBack);
            m_bIsExitting = true;
            GlobalMonoSingleton<MusicManager>.Instance.PlaySERestart("Sprite/ShowSp");
        }
    }

    public override bool CanExit()
    {
        return !DOTween.IsTweening(data);
    }
}
