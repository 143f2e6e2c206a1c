/*
 * Shows a popup naming one gained item with its icon; the caller fills it through Refresh, and
 * either button closes it.
 */
using System.Collections;

public class GainPlantGiftUI : PopUIBase
{
    public override void Init()
    {
        base.Init();
    }

    public override void UnInit()
    {
        base.UnInit();
    }

    public override void Open(params object[] param)
    {
        base.Open(param);
    }

    public override void Close()
    {
        base.Close();
    }

    public void Refresh(Item item)
    {
        this.transform.ExLocalLabel().RefreshParam(item.nameLbid);
        // Sprite items show the egg icon looked up from their gid, and other items use their gid
        // directly; either way the icon is then passed to ExMakePixelPrefect.
        if (item is SpriteItem)
            this.transform.ExChild("icon").ExSetIcon(SpriteHelper.GetSpriteEggIcon(item.gid));
        else
            this.transform.ExChild("icon").ExSetIcon(item.gid);

        this.transform.ExChild("icon").ExTexture().ExMakePixelPrefect();
    }

    IEnumerator OnClick_big_bg()
    {
        Close();
        yield break;
    }

    IEnumerator OnClick_close_btn()
    {
        Close();
        yield break;
    }
}
