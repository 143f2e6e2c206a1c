/*
 * Announces a newly gained sprite whose gid comes in as the first Open parameter, showing its name
 * and level-1 icon. The OK button closes the popup, loads the sprite scene, and then selects that
 * sprite's position in the sprite list.
 */
using System.Collections;
using UnityEngine;

public class GainSpriteUI : PopUIBase
{
    private int m_curSpGid;


    public override void Init()
    {
        base.Init();
    }

    public override void Open(params object[] param)
    {
        base.Open(param);
        m_curSpGid = this.GetParam<int>(0, param);
        Refresh();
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
        var sp = SpriteModel.GetSpriteByGid(m_curSpGid);
        transform.ExChild("tips_lb").ExSetLocalLabelParam(sp.nameLbid);
        transform.ExChild("sprite_root").ExSetIconLimit(SpriteHelper.GetSpriteLvIcon(sp.gid, 1));
    }

    IEnumerator OnClick_ok_btn(Hashtable param)
    {
        Close();
        GlobalMonoSingleton<SceneManager>.Instance.LoadScene(SceneType.SpriteScene, () =>
        {
            //loadScene 成功之后 可以操作当前SpriteScene切换Index
            var list = SpriteModel.GetSpriteList();
            // Each non-matching entry before the match resets the index to 0, and the match sets
            // its own index and stops. With the gid at position 2 the calls are 0, 0, 2. If
            // nothing matches, the index ends at 0, and an empty list sets nothing.
            for(int i = 0, imax = list.Count; i < imax; ++i)
            {
                if(list[i].gid == m_curSpGid)
                {
                    GlobalMonoSingleton<SceneManager>.Instance.GetCurScene<SpriteScene>().SetCurIndex(i);
                    break;
                }
                else
                    GlobalMonoSingleton<SceneManager>.Instance.GetCurScene<SpriteScene>().SetCurIndex(0);
            }
        });
        yield break;
    }

    IEnumerator OnClick_close_btn(Hashtable param)
    {
        Close();

        yield break;
    }

    IEnumerator OnClick_big_bg(Hashtable param)
    {
        Close();

        yield break;
    }
}
