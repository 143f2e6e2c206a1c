/*
 * Shows the name and story text of one sprite in a popup. Init caches the title root, the story
 * scroll view transform and its UIScrollView, so Init must run before Open. Open stores the sprite
 * gid from its first parameter and calls Refresh, which reads the sprite from SpriteModel and
 * fills both labels. The close button and the background click both close the popup.
 */
using UnityEngine;
using System.Collections;
using DG.Tweening;
using XLua;

[Hotfix]
public class SpriteStoryUI : PopUIBase
{
    UIScrollView m_sv_story_scroll_view;

    Transform m_storyDesLb;

    Transform m_titleLb;

    int m_spriteGid;

    public override void Init()
    {
        base.Init();
        m_titleLb = transform.ExChild("titile_root");
        m_storyDesLb = transform.ExChild("story_scroll_view");
        m_sv_story_scroll_view = transform.ExChild("story_scroll_view").ExComponet<UIScrollView>();
    }

    public override void Open(params object[] param)
    {
        base.Open(param);
        m_spriteGid = GetParam<int>(0, param);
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
        var item = SpriteModel.GetSpriteByGid(m_spriteGid);
        m_titleLb.ExSetLocalLabel(item.nameLbid);
        m_storyDesLb.ExSetLocalLabel(item.storyLbid);
        // Runs after the new text is set, so the scroll view starts from its reset position for
        // each sprite instead of keeping the previous offset.
        m_sv_story_scroll_view.ResetPosition();
    }

    // 关闭
    System.Collections.IEnumerator OnClick_close_btn(Hashtable param)
    {
        Close();
        yield break;
    }

    // 背景
    System.Collections.IEnumerator OnClick_big_bg(Hashtable param)
    {
        Close();
        yield break;
    }
}
