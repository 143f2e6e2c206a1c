/*
 * Supplies the TGSDK app ID and ad scene ID strings used for the nubia channel.
 */
using UnityEngine;

public class NubiaAdsPlugin: YomobAdsPlugin
{
    protected override string AppID
    {
        get
        {
            return "YOUR_YOMOB_NUBIA_APP_ID";
        }
    }

    protected override string AdsSceneID
    {
        get
        {
            return "YOUR_YOMOB_NUBIA_SCENE_ID";
        }
    }
}
