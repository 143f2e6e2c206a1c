/*
 * Schedules and cancels device local notifications as the app changes background state. The static
 * constructor subscribes to AppDetech.OnActiveBackground. When the flag is true, notifications 1
 * and 2 are cancelled. Otherwise a three-day login reminder (id 1) and a grass-full reminder (id
 * 2) are scheduled, so the ids passed to Stop must match the ones used when sending.
 */
using UnityEngine;
using CSProto;

public class LocalNotificationModel
{

    static LocalNotificationModel()
    {
        AppDetech.OnActiveBackground += ActiveBackgroundOver;
    }

    /// <summary>
    /// Calling this triggers the static constructor, which registers the background handler.
    /// </summary>
    public static void Init()
    {
        Debug.Log("消息推送初始化!!");
    }

    //游戏进入后台
    private static void ActiveBackgroundOver(bool bp)
    {
        if (bp)
        {
            Debug.Log("杀掉推送!");
            Stop(1);
            Stop(2);
        }
        else
        {
            Debug.Log("开启推送");
            LoginAlertMessage();
            FullOfMoney();
        }
    }

    //三天未登录推送
    private static void LoginAlertMessage()
    {

        long time = TimeUtil.Day2Ms(3);
        int n = LocalNotification.SendNotification(1, time, LanguageModel.GetLabel(356), LanguageModel.GetLabel(GameConfig.LocalNotifications(1, 1).message),
                                               new Color32(255, 68, 68, 255), true, true, true, "app_icon", null, "default");
        Debug.Log(n + "三天未登录消息 返回！" + n);
    }
    //草料满推送
    private static void FullOfMoney()
    {
        if (Singleton<PlayerData>.Instance.grass.count < GrassData.MaxGrass)
        {
            // Remaining minutes = missing grass × refresh time. For example, 3 missing with a
            // refresh time of 20 gives 60 minutes. Nothing is scheduled when the grass is already
            // full.
            int min = (GrassData.MaxGrass - Singleton<PlayerData>.Instance.grass.count) * GameConfig.Time(1, 1).GrassRefreshTime;
            long time = TimeUtil.Min2Ms(min);
            LocalNotification.SendNotification(2, time, LanguageModel.GetLabel(356), LanguageModel.GetLabel(GameConfig.LocalNotifications(2, 1).message),
                                               new Color32(255, 68, 68, 255), true, true, true, "app_icon", null, "default");
        }
    }

    //后台停止推送
    private static void Stop(int Id)
    {
        LocalNotification.CancelNotification(Id);
    }
}
