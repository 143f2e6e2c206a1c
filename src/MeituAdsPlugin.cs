/*
 * Supplies the TGSDK app ID and ad scene ID strings used for the meitu channel.
 */
using UnityEngine;

public class MeituAdsPlugin : YomobAdsPlugin
{
    protected override string AppID
    {
        get
        {
            return "YOUR_YOMOB_MEITU_APP_ID";
        }
    }

    protected override string AdsSceneID
    {
        get
        {
            return "YOUR_YOMOB_MEITU_SCENE_ID";
        }
    }
}
