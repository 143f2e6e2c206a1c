/*
 * Runs in-app purchases and builds the list of purchase options shown to the player from pay
 * config group 1. DoPay stores the caller's callback in a static field, starts the purchase, opens
 * a mask and sends an activity-open request. PayCallback later queues work that closes the
 * activity, refreshes mail, closes the mask and hands the result to the stored callback.
 */
using System;
using System.Collections.Generic;
using CSProto;

public class PayModel
{
    /// <summary>
    /// Holds only the latest caller's callback; a second DoPay before the first finishes replaces
    /// it.
    /// </summary>
    static Action<bool> m_onPayCallback;

    public PayModel()
    {
    }

    public static void DoPay(int index, Action<bool> onPayCallback)
    {
        var uiList = GetPayShowList();
        m_onPayCallback = onPayCallback;
        // The purchase is started for the current role's id and the chosen config index, with
        // PayCallback as the function IAPMaster reports the result to.
        IAPMaster.DoPay(Singleton<PlayerData>.Instance.role.roleId, index, PayCallback);
        MaskUIHelper.Open();
        OtherActiveModel.OpenOtherActivityReq();
    }

    /// <summary>
    /// The result is not acted on directly but queued through SyncEventHelper, and the mask and
    /// activity state opened in DoPay are undone there before the caller hears the result.
    /// </summary>
    static void PayCallback(bool succ)
    {
        // 异步回调事件
        MonoSingleton<SyncEventHelper>.Instance.AddEvent(() =>
        {
            OtherActiveModel.CloseOtherActivityReq();
            MailModel.GetMailDetailInfoReq();
            MaskUIHelper.Close();
            if (m_onPayCallback != null)
            {
                m_onPayCallback(succ);
            }
        });
    }

    public static void ConsumeFirstCharge()
    {
        if (Singleton<PlayerData>.Instance.user.bFirstCharge)
        {
            Singleton<PlayerData>.Instance.user.bFirstCharge = false;
        }
    }

    public static List<PayUIItem> GetPayShowList()
    {
        List<PayUIItem> ret = new List<PayUIItem>();
        // Config indices run from 1 up to and including Pay_Num(1); only entries whose BShow
        // equals 1 become UI items.
        for (int index = 1, num = GameConfig.Pay_Num(1); index <= num; index++)
        {
            cfg_Pay item = GameConfig.Pay(1, index);
            if (item.BShow == 1)
            {
                var ui = new PayUIItem
                {
                    index = index,
                    type = item.Type,
                    titleLb = item.TitleLb,
                    introLb = item.IntroLb,
                    totalLb = item.TotalLb,
                    duration = item.Duation,
                    dayProfit = UserModel.GetVipDayProfit(),
                    bRecommand = item.Brecommand,
                    price = item.Price,
                    realPrice = item.RealPrice,
                    discount = item.Discount,
                    discountLb = item.DiscountLb,
                    money = item.Money,
                    extraMoney = item.ExtraMoney,
                    extraTicket = item.ExtraTicket
                };

                ret.Add(ui);
            }
        }

        return ret;
    }

    public static PayUIItem GetItemByIndex(int index)
    {
        // The index here is the config index stored in each item, not a position in the list; the
        // list is rebuilt on every call, and a missing index yields default(PayUIItem).
        var list = GetPayShowList();

        for (int i = 0; i < list.Count; i++)
        {
            var item = list[i];
            if (item.index == index)
            {
                return list[i];
            }
        }

        return default(PayUIItem);
    }
}
