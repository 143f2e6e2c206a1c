/*
 * Shows a full-screen image named by the first Open parameter, loaded asynchronously from the
 * Surprise folder. Landscape images are turned 90 degrees about the z axis, and others are reset
 * to no rotation. Clicking the background closes the popup.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using XLua;
public class SurpriseUI : PopUIBase
{
    /// <summary>
    /// The name fills the placeholder, so "cat" becomes "Surprise/surprise_cat".
    /// </summary>
    public const string SurprisePath = "Surprise/surprise_{0}";
    /// <summary>
    /// 初始化插件，必须继承实现
    /// </summary>
    public override void Init()
    {
        base.Init();
        string[] _needTran = new string[] { };
        ParserNeedTrans(_needTran);
    }
    public override void Open(params object[] param)
    {
        base.Open(param);
        Refresh();

        string iconName = GetParam<string>(0, param);
        string iconPath = string.Format(SurprisePath, iconName);
        UnityEngine.Transform icon = transform.ExChild("icon");
        icon.ExSetIconPrefectAsync(iconPath, (tex) => {
            // Multiplying by 1f forces float division. A 200x100 texture gives 2 and is rotated,
            // while 100x100 gives 1 and is not.
            if (1f * tex.width / tex.height > 1)
            {
                icon.transform.eulerAngles = new Vector3(0, 0, 90);
            }
            else
            {
                // The same icon transform is reused, so the reset clears any rotation left from an
                // earlier image.
                icon.transform.eulerAngles = Vector3.zero;
            }
        });
    }
    public override void Close()
    {
        base.Close();
    }
    /// <summary>
    /// 释放资源
    /// </summary>
    public override void UnInit()
    {
        base.UnInit();
    }
    /// <summary>
    /// 刷新数据
    /// </summary>
    public override void Refresh()
    {
        base.Refresh();
    }
    IEnumerator OnClick_big_bg()
    {
        Close();
        yield break;
    }
}
