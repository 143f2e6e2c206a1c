/*
 * Supplies the TGSDK app ID and ad scene ID strings used for the bilibili channel.
 */
using UnityEngine;

public class BilibiliAdsPlugin : YomobAdsPlugin
{
    protected override string AppID
    {
        get
        {
            return "YOUR_YOMOB_BILIBILI_APP_ID";
        }
    }

    protected override string AdsSceneID
    {
        get
        {
            return "YOUR_YOMOB_BILIBILI_SCENE_ID";
        }
    }
}
