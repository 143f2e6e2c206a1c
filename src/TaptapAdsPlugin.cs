/*
 * Supplies TGSDK app ID and scene ID strings, the same values that OfficialAdsPlugin returns.
 */
using UnityEngine;

public class TaptapAdsPlugin : YomobAdsPlugin
{
    protected override string AppID
    {
        get
        {
            return "YOUR_YOMOB_OFFICIAL_APP_ID";
        }
    }

    protected override string AdsSceneID
    {
        get
        {
            return "YOUR_YOMOB_OFFICIAL_SCENE_ID";
        }
    }
}
