/*
 * Keeps the player's mail list in sync with the server and credits mail attachments to the
 * inventory. A static constructor registers the response handlers with NetManager when the class
 * is first used. The request methods only send packets. The matching handlers update the shared
 * mail container in Singleton<PlayerData>, then raise the public callbacks. A single-mail claim
 * also removes that mail id from a JSON list persisted in PlayerPrefs, and the accessors read the
 * same container, so their results reflect whatever the last response left there.
 */
using System.Collections.Generic;
using System.Linq;
using CSProto;
using UnityEngine;


/// <summary>
/// 邮件系统数据Model
/// </summary>
public class MailModel
{
    #region 消息回调
    /// <summary>
    /// Callbacks raised after the matching handler has updated local data, on success and failure
    /// alike, with the server's success flag and error message.
    /// </summary>
    public static System.Action<bool,string> OnGetMailDetailInfo = null;
    public static System.Action<bool,string> OnObtainMail = null;
    public static System.Action<bool,string> OnCollectAllMail = null;
    /// <summary>
    /// Raised with no arguments each time a new-mail notify arrives; the notify payload itself is
    /// not read.
    /// </summary>
    public static System.Action OnReceiveMailNoteOver = null;
    #endregion

    #region 消息处理
    //用于消除NetManager的Action
    private static System.Action<int, S2C_Msg_GetMailDetailInfo_Ret> AN_S2C_Msg_GetMailDetailInfo_Ret = null;
    private static System.Action<int, S2C_Msg_ObtainMail_Ret> AN_S2C_Msg_ObtainMail_Ret = null;
    private static System.Action<int, S2C_Msg_ObtainAllMail_Ret> AN_S2C_Msg_ObtainAllMail_Ret = null;
    private static System.Action<int, S2C_Msg_ReceiveMail_Notify> AN_S2C_Msg_ReceiveMail_Notify = null;
    #endregion

    /// <summary>
    /// 构造函数
    /// </summary>
    static MailModel()
    {//事件添加
        // C# runs a static constructor once, before the first access to any static member, so
        // these listeners exist only after some code has touched MailModel.
        NetManager.Instance.AddListener<S2C_Msg_GetMailDetailInfo_Ret>(GetMailDetailInfoRet);
        NetManager.Instance.AddListener<S2C_Msg_ObtainMail_Ret>(ObtainMailRet);
        NetManager.Instance.AddListener<S2C_Msg_ObtainAllMail_Ret>(GetCollectAllMailRet);
        NetManager.Instance.AddListener<S2C_Msg_ReceiveMail_Notify>(GetMailNoteRet);
    }

    #region Req
    public static void GetMailDetailInfoReq()
    {
        var req = new C2S_Msg_GetMailDetailInfo_Req();
        NetManager.Instance.SendPkg(req);
    }

    public static void CollectAllMailReq()
    {
        var req = new C2S_Msg_ObtainAllMail_Req();
        NetManager.Instance.SendPkg(req);
    }
    #endregion

    #region Ret
    /// <summary>
    /// 获取邮件数据返回
    /// </summary>
    /// <param name="cmd"></param>
    /// <param name="ret"></param>
    private static void GetMailDetailInfoRet(int cmd,S2C_Msg_GetMailDetailInfo_Ret ret)
    {
        if (ret.bSucc)
        {
            // The list is replaced only on success, so a failed response keeps the previous mails.
            // A successful response with a null MailList leaves the list empty.
            Singleton<PlayerData>.Instance.mail.Clear();

            if (ret.MailList != null)
            {
                for (int i = 0; i < ret.MailList.Count; i++)
                {
                    Proto_MailItem item = ret.MailList[i];
                    MailItem mailData = S2CDataStructSW.ToMailItem(item);
                    Singleton<PlayerData>.Instance.mail.Add(mailData);
                }
            }
        }

        if (OnGetMailDetailInfo != null)
        {
            OnGetMailDetailInfo(ret.bSucc, ret.ErrorMsg);
        }
    }

    /// <summary>
    /// 领取邮件请求
    /// </summary>
    /// <param name="uid"></param>
    public static void ObtainMailReq(long uid)
    {
        var req = new C2S_Msg_ObtainMail_Req();
        req.MailID = uid;
        NetManager.Instance.SendPkg(req);
    }

    /// <summary>
    /// 领取所有邮件返回
    /// </summary>
    /// <param name="cmd"></param>
    /// <param name="ret"></param>
    private static void GetCollectAllMailRet(int cmd, S2C_Msg_ObtainAllMail_Ret ret)
    {
        if (ret.bSucc)
        {
            // Credits the attachments of every locally held mail, so this relies on the local list
            // matching what the server just claimed; the list is cleared only after all items are
            // added.
            List<MailItem> list = Singleton<PlayerData>.Instance.mail.GetList();
            for (int i = 0,max = list.Count; i < max; i++)
            {
                MailItem temp = list[i];
                for(int j = 0,m = temp.itemList.Count; j < m; j++)
                {
                    ItemModel.AddItem(temp.itemList[j].gid, temp.itemList[j].count);
                }
            }
            Singleton<PlayerData>.Instance.mail.Clear();
        }
        else
        {
            Debug.Log("领取所有邮件失败");
        }

        if (OnCollectAllMail != null)
        {
            OnCollectAllMail(ret.bSucc, ret.ErrorMsg);
        }
    }

    /// <summary>
    /// 领取邮件返回
    /// </summary>
    /// <param name="cmd"></param>
    /// <param name="ret"></param>
    private static void ObtainMailRet(int cmd, S2C_Msg_ObtainMail_Ret ret)
    {
        if (ret.bSucc)
        {
            // Crediting happens only on success and uses the mail id echoed by the server, not a
            // value kept from the request.
            ColloctMailSucc(ret.MailId);
        }

        if (OnObtainMail != null)
        {
            OnObtainMail(ret.bSucc, ret.ErrorMsg);
        }
    }

    /// <summary>
    /// 通知有新邮件返回
    /// </summary>
    /// <param name="cmd"></param>
    /// <param name="msg"></param>
    public static void GetMailNoteRet(int cmd, S2C_Msg_ReceiveMail_Notify msg)
    {
        if (msg != null)
        {
        }

        if (OnReceiveMailNoteOver != null)
        {
            OnReceiveMailNoteOver();
        }
    }
    #endregion

    #region Local
    /// <summary>
    /// 领取成功
    /// </summary>
    /// <param name="uid"></param>
    public static void ColloctMailSucc(long uid)
    {
        MailItem mail = GetMailByUid(uid);
        // An id not held locally returns here, so nothing is credited and the PlayerPrefs list is
        // left as it was.
        if(mail == null)
        {
            return;
        }

        for(int i = 0; i < mail.itemList.Count; i++)
        {
            Item item = mail.itemList[i];
            ItemModel.AddItem(item.gid, item.count);
        }
        Singleton<PlayerData>.Instance.mail.RemoveByUid(uid);
        // The id is dropped from the list persisted under key mail_data, then written back and
        // saved at once so the removal survives a restart.
        LongList localMail = JsonUtility.FromJson<LongList>(PlayerPrefs.GetString("mail_data"));
        localMail.list.Remove(uid);
        PlayerPrefs.SetString("mail_data", JsonUtility.ToJson(localMail));
        PlayerPrefs.Save();
    }

    /// <summary>
    /// 当前邮件是否为空
    /// </summary>
    /// <returns></returns>
    public static bool IsMailEmpty()
    {
        return !Singleton<PlayerData>.Instance.mail.bHaveMail;
    }

    /// <summary>
    /// 当前线上是否存在未读邮件
    /// </summary>
    /// <returns></returns>
    public static bool IsHaveNoReadMail()
    {
        List<MailItem> mailList = GetMail();
        // Returns at the first unread mail; an empty list yields false.
        for(int i = 0;i < mailList.Count;i++)
        {
            MailItem mailItem = mailList[i];
            if(mailItem.bRead == false)
            {
                return true;
            }
        }

        return false;
    }
    #endregion

    //----------------------------accessor
    /// <summary>
    /// 获取邮件列表
    /// </summary>
    /// <returns></returns>
    public static List<MailItem> GetMail()
    {
        return Singleton<PlayerData>.Instance.mail.GetList();
    }

    /// <summary>
    /// 获取指定下标的邮件,如果不存在则返回null,也可以用于判断是否存在
    /// </summary>
    /// <param name="index"></param>
    /// <returns></returns>
    public static MailItem GetMailByIndex(int index)
    {
        // Example: with 3 mails, indexes 0 to 2 return a mail, while 3 or -1 return null.
        if (index < GetMail().Count() && index >= 0)
        {
            return Singleton<PlayerData>.Instance.mail[index];
        }

        return null;
    }

    /// <summary>
    /// 获取指定的邮件
    /// </summary>
    /// <param name="uid"></param>
    /// <returns></returns>
    public static MailItem GetMailByUid(long uid)
    {
        return Singleton<PlayerData>.Instance.mail.GetMailByUid(uid);
    }

    /// <summary>
    /// 设置邮件为已读状态
    /// </summary>
    /// <param name="index"></param>
    public static void SetBRead(int index, bool bRead = true)
    {
        // No bounds check here: index must be valid for the current list, otherwise the List
        // indexer throws ArgumentOutOfRangeException.
        GetMail()[index].bRead = bRead;
    }

    /// <summary>
    /// 领取邮件奖励
    /// </summary>
    public static void CollectMail(int index)
    {
        // Only sends the claim; attachments are credited later, when ObtainMailRet reports
        // success. Like SetBRead, index is not range-checked.
        MailItem item = GetMail()[index];
        ObtainMailReq(item.uid);
    }
}
