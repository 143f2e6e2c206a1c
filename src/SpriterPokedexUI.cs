/*
 * Shows the sprite pokedex as a paged panel. Each item holds a sprite's egg icon and its level 1
 * to 4 icons, lit and clickable only up to the sprite's maxLv. Init hands the page-change and
 * item-fill callbacks to the DragMovePagePanelDync. Open first draws from current SpriteModel
 * data, then subscribes to OnGetSpriteDataOver and sends the pokedex request, and a successful
 * reply redraws. Clicking an item or an unlocked icon plays a click sound, loads SpriteScene and
 * selects the index read from the clicked object's param0.
 */
using System.Collections;
using System.Collections.Generic;
using CSProto;
using UnityEngine;
using XLua;

[Hotfix]
public class SpriterPokedexUI : PopUIBase
{

    DragMovePagePanelDync m_dmpd_sprite;

    public override void Init()
    {
        base.Init();
        m_dmpd_sprite = transform.ExComponet<DragMovePagePanelDync>();
        m_dmpd_sprite.Init();
        m_dmpd_sprite.onPageChangeEvent = OnPageChange_sprite;
        m_dmpd_sprite.onSetItemValueCallback = SetItemValueDync_sprite;
    }

    public override void Open(params object[] param)
    {
		base.Open(param);
        Refresh();
        // The handler is added before the request is sent, so it is already in place whenever the
        // reply is raised.
        SpriteModel.OnGetSpriteDataOver += GetSpritePokedexOver;
        SpriteModel.SendGetSPritePokedexData();
        Debug.Log("发送成功！！！");
    }

    public override void Close()
    {
        base.Close();
        // Close removes the handler that Open added, so a closed popup does not refresh on later
        // replies and repeated Open/Close pairs leave only one subscription.
        SpriteModel.OnGetSpriteDataOver -= GetSpritePokedexOver;
    }

    public override void UnInit()
    {
        base.UnInit();
    }

    public override void Refresh()
    {
        base.Refresh();
        Refresh_sprite();
    }

    void Refresh_sprite()
    {
        // The panel is sized by the number of gids that GetAllSpGid returns.
        var count = SpriteModel.GetAllSpGid().Count;
        m_dmpd_sprite.Refresh(count, 0);
    }

    /// <summary>
    /// Expects at least five children: child 0 is the egg, children 1 to 4 are levels 1 to 4. The
    /// item and every child store the index as a parameter, and the children also store the gid.
    /// </summary>
    void SetItemValueDync_sprite(Transform trans, int index)
    {
        var item = SpriteModel.GetSpriteByIndex(index);
        trans.ExSetAllParam(index);

        for (var i = 0; i < trans.childCount; i++)
        {
            trans.GetChild(i).ExSetAllParam(index, item.gid);
        }

        trans.GetChild(0).ExChild("icon").ExSetIconLimit(SpriteHelper.GetSpriteEggIcon(item.gid));
        trans.GetChild(1).ExChild("icon").ExSetIconLimit(SpriteHelper.GetSpriteLvIcon(item.gid, 1));
        trans.GetChild(2).ExChild("icon").ExSetIconLimit(SpriteHelper.GetSpriteLvIcon(item.gid, 2));
        trans.GetChild(3).ExChild("icon").ExSetIconLimit(SpriteHelper.GetSpriteLvIcon(item.gid, 3));
        trans.GetChild(4).ExChild("icon").ExSetIconLimit(SpriteHelper.GetSpriteLvIcon(item.gid, 4));

        var max_lv = item.maxLv;

        // A negative maxLv marks the sprite as locked: the egg shows label 183 instead of the
        // name, turns black and stops taking clicks. For example, maxLv 2 lights the egg and
        // levels 1 and 2 and darkens levels 3 and 4. maxLv -1 darkens all five.
        if (max_lv >= 0)
        {
            trans.GetChild(0).ExChild("lb").ExSetLocalLabel(item.nameLbid);
            trans.GetChild(0).ExChild("icon").ExComponet<UITexture>().color = Color.white;
            trans.GetChild(0).ExComponet<OnEventHandle>().enabled = true;
        }
        else
        {
            trans.GetChild(0).ExChild("lb").ExSetLocalLabel(183);
            trans.GetChild(0).ExChild("icon").ExComponet<UITexture>().color = Color.black;
            trans.GetChild(0).ExComponet<OnEventHandle>().enabled = false;
        }

        for (var i = 1; i <= 4; i++)
        {
            if (max_lv >= i)
            {
                trans.GetChild(i).ExChild("icon").ExComponet<UITexture>().color = Color.white;
                trans.GetChild(i).ExComponet<OnEventHandle>().enabled = true;
            }
            else
            {
                trans.GetChild(i).ExChild("icon").ExComponet<UITexture>().color = Color.black;
                trans.GetChild(i).ExComponet<OnEventHandle>().enabled = false;
            }
        }
    }

    /// <summary>
    /// Only logs the new page; it changes no state.
    /// </summary>
    public void OnPageChange_sprite(int page)
    {
        UnityEngine.Debug.Log("OnPageChange_sprite : " + page);
    }

    IEnumerator OnClick_big_bg(Hashtable param)
    {
        Close();
        yield break;
    }

    IEnumerator OnClick__p_item(Hashtable param)
    {
        string p0 = param["param0"] as string;
        GlobalMonoSingleton<MusicManager>.Instance.PlaySE("Common/click", true);
        // int.Parse throws if param0 is missing or is not an integer.
        var useridx = int.Parse(p0);
        // Out-of-range indexes only play the click sound and load nothing.
        if (useridx >= 0 && useridx < SpriteModel.GetSpriteList().Count)
        {
            // SetCurIndex is called in the load callback, where GetCurScene<SpriteScene> is
            // expected to return the scene just loaded.
            GlobalMonoSingleton<SceneManager>.Instance.LoadScene(SceneType.SpriteScene, () =>
            {
                GlobalMonoSingleton<SceneManager>.Instance.GetCurScene<SpriteScene>().SetCurIndex(useridx);
            });
        }
        yield break;
    }

    /// <summary>
    /// The five level handlers all behave the same. Each one selects only the sprite index, not
    /// which level was clicked, and none of them checks the index range.
    /// </summary>
    IEnumerator OnClick__p__p_lv0(Hashtable param)
    {
        string p0 = param["param0"] as string;
        GlobalMonoSingleton<MusicManager>.Instance.PlaySE("Common/click", true);
        var useridx = int.Parse(p0);
        GlobalMonoSingleton<SceneManager>.Instance.LoadScene(SceneType.SpriteScene, () =>
        {
            var scene = GlobalMonoSingleton<SceneManager>.Instance.GetCurScene<SpriteScene>();
            scene.SetCurIndex(useridx);
            
        });
        yield break;
    }

    IEnumerator OnClick__p__p_lv1(Hashtable param)
    {
        string p0 = param["param0"] as string;
        GlobalMonoSingleton<MusicManager>.Instance.PlaySE("Common/click", true);
        var useridx = int.Parse(p0);
        GlobalMonoSingleton<SceneManager>.Instance.LoadScene(SceneType.SpriteScene, () =>
        {
            var scene = GlobalMonoSingleton<SceneManager>.Instance.GetCurScene<SpriteScene>();
            scene.SetCurIndex(useridx);
        });
        yield break;
    }

    IEnumerator OnClick__p__p_lv2(Hashtable param)
    {
        string p0 = param["param0"] as string;
        GlobalMonoSingleton<MusicManager>.Instance.PlaySE("Common/click", true);
        var useridx = int.Parse(p0);
        GlobalMonoSingleton<SceneManager>.Instance.LoadScene(SceneType.SpriteScene, () =>
        {
            var scene = GlobalMonoSingleton<SceneManager>.Instance.GetCurScene<SpriteScene>();
            scene.SetCurIndex(useridx);
        });
        yield break;
    }

    IEnumerator OnClick__p__p_lv3(Hashtable param)
    {
        string p0 = param["param0"] as string;
        GlobalMonoSingleton<MusicManager>.Instance.PlaySE("Common/click", true);
        var useridx = int.Parse(p0);
        GlobalMonoSingleton<SceneManager>.Instance.LoadScene(SceneType.SpriteScene, () =>
        {
            var scene = GlobalMonoSingleton<SceneManager>.Instance.GetCurScene<SpriteScene>();
            scene.SetCurIndex(useridx);
        });
        yield break;
    }

    IEnumerator OnClick__p__p_lv4(Hashtable param)
    {
        string p0 = param["param0"] as string;
        GlobalMonoSingleton<MusicManager>.Instance.PlaySE("Common/click", true);
        var useridx = int.Parse(p0);
        GlobalMonoSingleton<SceneManager>.Instance.LoadScene(SceneType.SpriteScene, () =>
        {
            var scene = GlobalMonoSingleton<SceneManager>.Instance.GetCurScene<SpriteScene>();
            scene.SetCurIndex(useridx);
        });
        yield break;
    }

    IEnumerator OnClick_clost_btn(Hashtable param)
    {
        Close();
        yield break;
    }

    /// <summary>
    /// The list argument is not read. On success, Refresh rebuilds the panel from SpriteModel, and
    /// on failure the handler only logs the error.
    /// </summary>
    public void GetSpritePokedexOver(bool bSuc, string errorMsg, List<Proto_SpriteHandbookItem> list)
    {
        if (bSuc)
        {
            Refresh();
        }
        else
        {
            Debug.Log("获得精灵图鉴数据失败！ " + errorMsg);
            return;
        }
    }
}
