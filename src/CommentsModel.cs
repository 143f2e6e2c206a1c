/*
 * Checks whether a review mail already exists and runs a review step. That step shows a mask,
 * waits two seconds, closes the mask, then reports CommentsRlt.Succ to the stored callback.
 */
using System;
using System.Collections;
using UnityEngine;

/// <summary>
/// 评价游戏处理
/// </summary>
public class CommentsModel
{
    private static Action<CommentsRlt> m_onRltCallback = null;

    #region 任务
    public static void CheckComments(long curTimestamp)
    {
        for (int i = 0, cnt = Singleton<PlayerData>.Instance.mail.count; i < cnt; i++)
        {
            MailItem itemData = Singleton<PlayerData>.Instance.mail[i];
            if (itemData.type == MailType.Comments)
            {
                // Any existing mail of type Comments ends the check early.
                return;
            }
        }

        int min = (int)TimeUtil.Ms2Min(0);
        var commentsTb = GameConfig.Comments(1, 1);
        if (min >= commentsTb.commentsShowMin)
        {
        }
    }

    
    public static void GoComments(Action<CommentsRlt> callback)
    {
        MaskUIHelper.Open();
        // Only one callback is kept. A second call within two seconds replaces it, so both pending
        // coroutines report to the newer callback.
        m_onRltCallback = callback;
        GlobalMonoSingleton<GlobalCoroutine>.Instance.PlayCoroutine(CallBack(CommentsRlt.Succ));
    }

    static IEnumerator CallBack(CommentsRlt rlt)
    {
        yield return new WaitForSeconds(2);
        MaskUIHelper.Close();
        if (m_onRltCallback != null)
        {
            m_onRltCallback(rlt);
        }
    }

    

    #endregion
}
