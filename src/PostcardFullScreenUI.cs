/*
 * Shows a clone of a postcard transform, taken from the first Open parameter, fitted to the
 * screen; clicking the background closes it. Open replaces any earlier clone and calls Refresh,
 * which runs ComputeFullScreen to rotate, scale and parent the clone under the postcard_root
 * holder.
 */
using UnityEngine;
using System.Collections;

public class PostcardFullScreenUI : PopUIBase
{
    private Transform m_iconRoot;
    private Transform m_postcard;
    public override void Init()
    {
        base.Init();
        m_iconRoot = transform.ExChild("postcard_root");
    }

    public override void Open(params object[] param)
    {
        base.Open(param);
        // Any earlier clone is destroyed first, so only one is held at a time.
        if(m_postcard != null)
        {
            Destroy(m_postcard.gameObject);
            m_postcard = null;
        }
        m_postcard = GetParam<Transform>(0, param);
        // The window works on its own copy, so the transform the caller passed stays where it is.
        m_postcard = Instantiate(m_postcard);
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
        ComputeFullScreen();
    }

    /// <summary>
    /// 计算全屏
    /// </summary>
    public void ComputeFullScreen()
    {
        var texture = m_postcard.GetComponent<UITexture>();
        if(texture != null)
        {
            texture.SetAnchor(null, 0, 0, 0, 0);
            texture.pivot = UIWidget.Pivot.Center;
            texture.ExMakePixelPrefect();
        }
        PostcardConfig config = m_postcard.GetComponent<PostcardConfig>();
        Vector2 size = Vector2.zero;
        if(config != null)
        {
            size = config.size;
        }
        else
        {
            size = UtilTools.GetWidgetSizeRelative(m_postcard);
        }

        var screen = AppSettingModel.NGUIRealSize;
        var wFit = 1f;
        var hFit = 1f;
        // A card wider than tall is turned 90 degrees, so its height is fitted to screen width and
        // its width to screen height. Example: an 800x600 card on a 720x1280 screen gives wFit
        // 720/600 = 1.2 and hFit 1280/800 = 1.6.
        if (size.x/size.y > 1)
        {
            wFit = screen.x / size.y;
            hFit = screen.y / size.x;
            m_iconRoot.transform.localEulerAngles = new Vector3(0,0,90);
        }
        else
        {
            wFit = screen.x / size.x;
            hFit = screen.y / size.y;
            m_iconRoot.transform.localEulerAngles = Vector3.zero;
        }
        // The smaller factor is kept so the whole card fits; in the example above that is 1.2.
        var finalScale = wFit < hFit ? wFit: hFit;
        // With a PostcardConfig the fit is folded into the config's scale and its depth set one
        // above this window, so the holder stays at unit scale.
        if(config != null)
        {
            config.depth = GetDepth() + 1;
            config.scale *= finalScale;
            m_iconRoot.localScale = Vector3.one;
        }
        else
        {
            m_iconRoot.localScale = finalScale*Vector3.one;
        }
        m_postcard.ExSetParent(m_iconRoot);
    }

    #region ui event

    private IEnumerator OnClick_bg(Hashtable param)
    {
        Close();
        yield break;
    }
    #endregion
}
