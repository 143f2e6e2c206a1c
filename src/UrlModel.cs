/*
 * Returns the customer service link stored in game config entry Url(1, 1).
 */
using System;
using CSProto;
using Object = UnityEngine.Object;
using Random = UnityEngine.Random;
using System.Timers;

public class UrlModel
{
    //获取客服链接
    public static string GetLQCustomSvrUrl()
    {
        return GameConfig.Url(1, 1).Url;
    }
}
