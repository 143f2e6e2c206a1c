/*
 * Keeps the client's mail list and sends the mail requests to the server. Each request method
 * builds a protocol message, stores it in the shared instance's data field and sends it through
 * NetCenter. GetMailNoteRet and ColloctMailSucc apply server results by removing mails from
 * instance.MailList. The query helpers read that same list, so the indexes taken by
 * GetMailByIndex, SetBRead and CollectMail are list positions, and they shift when an earlier mail
 * is removed.
 */
using System;
using System.Collections.Generic;
using CSProto;

public partial class MailModel
{
    public static Action<bool, string> OnGetMailDetailInfo;
    public static void GetMailDetailInfoReq() {

        NetCenter NetSDK = NetCenter.Instance;

        C2GS_Msg_GetMailDetailInfos_Req req =new C2GS_Msg_GetMailDetailInfos_Req();

        // Storing the request here replaces the request that was stored by any earlier call.
        instance.data = req;

        NetSDK.SendRequest(EC2GS.MsgGetMailDetailInfosReq, req);

    }

    public static Action<bool, string> OnObtainMail;

    public static Action<bool, string> OnCollectAllMail;

    public static void CollectAllMailReq() {

        NetCenter NetSDK = NetCenter.Instance;

        C2GS_Msg_CollectAllMail_Req req =new C2GS_Msg_CollectAllMail_Req();

        instance.data = req;

        NetSDK.SendRequest(EC2GS.MsgCollectAllMailReq, req);

    }

    public static void ObtainMailReq(long m_uid) {

        NetCenter NetSDK = NetCenter.Instance;

        C2GS_Msg_CollectSingleMail_Req req =new C2GS_Msg_CollectSingleMail_Req();

        // mail_uid is the mail's server id, not its position in MailList.
        req.mail_uid = m_uid;

        instance.data = req;

        NetSDK.SendRequest(EC2GS.MsgCollectSingleMailReq, req);
    }

    public enum ReceiveMailNoteRet
    {
        OptSucc = 1,
        PackageFull = 2,
    }
    public static Action OnReceiveMailNoteOver;
    public static void GetMailNoteRet(int ret, S2C_Msg_ReceiveMail_Notify msg)
    {
        // A failed result returns before the list changes or OnReceiveMailNoteOver fires, and only
        // PackageFull shows a message.
        if (ret != (int)ReceiveMailNoteRet.OptSucc) {
            if (ret == (int)ReceiveMailNoteRet.PackageFull)
                TooltipSpawner.spawnTooltip("背包已满");
            return;
        }

        List<RewardData> data = Global.ConvertStructToReward(msg.reward); List<MailItem> mailItems = new List<MailItem>();

        // Matching is by mail_uid. If MailList holds uids 5, 7 and 9 and the notification lists 7,
        // 9 and 11, then 7 and 9 are gathered and 11 is ignored.
        foreach (MailItem mailitem in instance.MailList) {

            bool bFind = false;
            foreach (CSProto.MailInfo info in msg.mail_list) {
                if (mailitem.info.mail_uid == info.mail_uid) {
                    bFind = true;
                    break;
                }
            }
            if (bFind) {
                mailItems.Add(mailitem);
            }
        }

        // Removal runs as a second pass because removing from MailList inside the foreach above
        // would throw InvalidOperationException.
        for (int i = 0; i < mailItems.Count; i++) {
            instance.MailList.Remove(mailItems[i]);
        }

        MailModel.instance.update();

        if (data.Count != 0)
            TooltipSpawner.spawnTooltip(data);

        if (OnReceiveMailNoteOver != null) OnReceiveMailNoteOver();
    }

    public static void ColloctMailSucc(long m_uid) {
        // Only the first entry with this uid is removed, and the loop stops right after the list
        // shifts.
        for (int i = 0; i < instance.MailList.Count; i++)
        {
            if (instance.MailList[i].info.mail_uid == m_uid)
            {
                instance.MailList.Remove(instance.MailList[i]);
                break;
            }
        }
    }
    public static bool IsMailEmpty() { return MailModel.instance.MailList.Count == 0 ? true : false; }
    public static bool IsHaveNoReadMail() {
        foreach (MailItem mailInfo in MailModel.instance.MailList) {
            if (mailInfo.info.state == (int)CSProto.MailState.MailState_UnRead) { return true; }
        }
        return false;
    }

    /// <summary>
    /// The live list is returned, so a caller that changes it changes the model.
    /// </summary>
    public static List<MailItem> GetMail()
    {
        return instance.MailList;
    }

    public static MailItem GetMailByIndex(int _index)
    {
        // An index out of range gives null. With three mails, index 3 or -1 returns null.
        return (_index >= 0 && _index < instance.MailList.Count ? instance.MailList[_index] : null);
    }

    public static MailItem GetMailByUid(long m_uid)
    {
        for (int i = 0; i < instance.MailList.Count; i++)
        {
            if (instance.MailList[i].info.mail_uid == m_uid)
            {
                return instance.MailList[i];
            }
        }
        return null;
    }

    /// <summary>
    /// _id is a list position with no range check, so a bad index throws from the List indexer.
    /// </summary>
    public static void SetBRead(int _id, bool read = true)
    {
        if (read)
        {
            instance.MailList[_id].info.state = (int)CSProto.MailState.MailState_Read;
        }else
            instance.MailList[_id].info.state = (int)CSProto.MailState.MailState_UnRead;
    }

    public static void CollectMail(int _id)
    {
        // CollectMailReward is called only for mails that carry items.
        if (instance.MailList[_id].info.mail_items_count != 0)
        {
            instance.CollectMailReward(_id);
        }
    }

}
