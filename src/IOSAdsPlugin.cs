/*
 * Supplies the TGSDK app ID and ad scene ID strings used for the ios channel.
 */
using UnityEngine;

public class IOSAdsPlugin : YomobAdsPlugin
{
    protected override string AppID
    {
        get
        {
            return "YOUR_YOMOB_IOS_APP_ID";
        }
    }

    protected override string AdsSceneID
    {
        get
        {
            return "YOUR_YOMOB_IOS_SCENE_ID";
        }
    }
}
