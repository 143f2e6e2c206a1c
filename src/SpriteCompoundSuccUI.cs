/*
 * Shows the result of combining a sprite. On open, a roll animation flips the icon between the old
 * level and the next one, faster each pass, then reveals the confirm panel, title and background
 * with the new level and name. The gid and lv fields are filled by that coroutine and read again
 * by the next button, which can stop it early and jump to the same final state.
 */
using UnityEngine;
using System.Collections;
using XLua;
using DG.Tweening;

[Hotfix]
public class SpriteCompoundSuccUI : PopUIBase
{
    UITexture lowSpIconTexture;
    UITexture highSpIconTexture;

    int lv;
    int gid;
    private float m_lastClick;//上次点击的时间

    public override void Init()
    {
        base.Init();
        string[] needTranskey = new string[]{
        };
        ParserNeedTrans(needTranskey);
    }

    public override void Open(object[] param)
    {
        base.Open(param);
        Refresh();
        // Started by name so OnClick_next_btn can stop it with StopCoroutine by the same name; its
        // code up to the first wait runs before the lines below.
        StartCoroutine("PlayRollAnimation", param);
        this.m_transContainer["bg1"].active = false;
        this.m_transContainer["confirm"].active = false;
        this.m_transContainer["title"].active = false;
        this.lowSpIconTexture = this.m_transContainer["icon"].GetComponet<UITexture>();
        // The icon stays black while it rolls, and both end paths set it back to white.
        this.lowSpIconTexture.color = Color.black;
    }

    public override void Close()
    {
        base.Close();
    }

    public override void UnInit()
    {
        base.UnInit();
    }

    public override void Refresh()
    {
        base.Refresh();
    }

    #region Event handle
    IEnumerator PlayRollAnimation(object[] param)
    {
        // Both params must be boxed ints, or the casts throw.
        gid = (int)param[0];
        lv = (int)param[1];
        UnityEngine.Transform lowNode = this.transform.ExChild("sprite").ExChild("icon").ExSetIconLimit(SpriteHelper.GetSpriteLvIcon(gid, lv));
        lowNode.ExSetActive(true);
        float time = 0.4f;
        bool boo = false;
        Vector3 middle = new Vector3(0.6f,0.6f,0.6f);
        // time starts at 0.4 and drops by 0.02 per pass, so each swap is quicker (0.4, 0.38, …
        // 0.06), and the loop stops once it falls to about 0.04.
        while (time>0.05f)
        {
            // Kills the previous pass's tweens before resetting the scale, so a leftover shrink
            // from the last pass does not run against this pass's grow tween.
            lowNode.DOKill();
            
            lowNode.localScale = middle;
            GlobalMonoSingleton<MusicManager>.Instance.PlaySE("SpriteCompoundScene/spriteCombine2Big");
            lowNode.DOScale(Vector3.one, time / 2).SetEase(Ease.OutBack).OnComplete(
                () =>
                {
                    GlobalMonoSingleton<MusicManager>.Instance.PlaySE("SpriteCompoundScene/spriteCombine2Small");
                    lowNode.DOScale(middle, time / 2).SetEase(Ease.OutBack);
                }
                );

            yield return new WaitForSeconds(time);
            time -= 0.02f;
            boo = !boo;
            // boo flips each pass, so the icon alternates lv+1, lv, lv+1… starting with the higher
            // level.
            int tempLv = lv + (boo == true ? 1 : 0);

            this.transform.ExChild("sprite").ExChild("icon").ExSetIconLimit(SpriteHelper.GetSpriteLvIcon(gid, tempLv));
        }
        this.transform.ExChild("next_btn").ExSetActive(false);
        GlobalMonoSingleton<MusicManager>.Instance.PlaySE("Sprite/SpriteCompoundSucc");
        lowNode.DOKill();
        lowNode.localScale = Vector3.one;
        // The final state always shows level lv+1, matching the confirm label.
        this.transform.ExChild("sprite").ExChild("icon").ExSetIconLimit(SpriteHelper.GetSpriteLvIcon(gid, lv +1));
        this.m_transContainer["confirm"].active = true;
        this.m_transContainer["confirm"]["lb"].transform.ExSetLocalLabelParam( ( lv +1).ToString(), LanguageModel.GetLabel(SpriteHelper.GetCfg(gid).NameLbid));
        this.m_transContainer["bg1"].active = true;
        this.m_transContainer["title"].active = true;
        this.lowSpIconTexture.color = Color.white;
    }
    IEnumerator OnClick_ok_btn()
    {
        Close();
        yield break;
    }
    IEnumerator OnClick_next_btn()
    {
        float now_time = Time.realtimeSinceStartup;
        // A first click only records the time; a second click within 0.5 s skips the animation by
        // repeating the coroutine's end steps.
        if (now_time - m_lastClick < 0.5f)
        {
            StopCoroutine("PlayRollAnimation");
            UnityEngine.Transform lowNode = this.transform.ExChild("sprite").ExChild("icon").ExSetIconLimit(SpriteHelper.GetSpriteLvIcon(gid, lv));
            lowNode.DOKill();
            lowNode.localScale = Vector3.one;
            this.transform.ExChild("sprite").ExChild("icon").ExSetIconLimit(SpriteHelper.GetSpriteLvIcon(gid, lv +1));
            this.m_transContainer["confirm"].active = true;
            this.m_transContainer["confirm"]["lb"].transform.ExSetLocalLabelParam((lv + 1).ToString(), LanguageModel.GetLabel(SpriteHelper.GetCfg(gid).NameLbid));
            this.m_transContainer["bg1"].active = true;
            this.m_transContainer["title"].active = true;
            this.lowSpIconTexture.color = Color.white;
            this.transform.ExChild("next_btn").ExSetActive(false);

        }
        m_lastClick = now_time;
        yield break;
    }
    #endregion
}
