/*
 * Client side of a mini game's server calls. Each Req method builds one request packet and sends
 * it through NetManager, and the static constructor registers one handler per reply type. When
 * bSucc is set, each handler copies the reply's fields into the shared blastBallData on
 * PlayerData; otherwise it logs. Either way, it then passes bSucc and ErrorMsg to the matching
 * static callback. The pass and fail requests read money and score from that same blastBallData,
 * so the game must write them there before sending. The region at the end reads and adjusts the
 * stored money and best score.
 */
using CSProto;
using UnityEngine;

public class BlastBallModel
{
    /// <summary>
    /// There is one result callback per reply. Each is invoked only if it is not null, after its
    /// handler has updated local data, and whether or not the request succeeded.
    /// </summary>
    public static System.Action<bool, string> onGetBlastBallMsgOver;
    public static System.Action<bool, string> onUpgradePowerOver;
    public static System.Action<bool, string> onUpgradeShootFreOver;
    public static System.Action<bool, string> onUpgradeMoveSpOver;
    public static System.Action<bool, string> onUpgradeMoneyAdOver;
    public static System.Action<bool, string> onGamePassLevelOver;
    public static System.Action<bool, string> onGameFailLevleOver;


    //获取小游戏的basic info 
    public static void GetBlastBallMsgReq()
    {
        // The info request carries no fields. On success its reply fills every upgrade value and
        // every upgrade cost in blastBallData.
        var sendData = new C2S_Msg_GetBlastballBaseInfo_Req();
        GlobalMonoSingleton<NetManager>.Instance.SendPkg(sendData);
    }

    //升级炮弹伤害
    public static void UpgradePowerReq()
    {
        var sendData = new C2S_Msg_AddBlastBallAtk_Req();
        GlobalMonoSingleton<NetManager>.Instance.SendPkg(sendData);
    }

    //升级炮弹射速
    public static void UpgradeShootFreReq()
    {
        var sendData = new C2S_Msg_AddBlastBallAtkSp_Req();
        GlobalMonoSingleton<NetManager>.Instance.SendPkg(sendData);
    }

    //升级移动速度
    public static void UpgradeMoveSpReq()
    {
        var sendData = new C2S_Msg_AddBlastBallMoveSp_Req();
        GlobalMonoSingleton<NetManager>.Instance.SendPkg(sendData);
    }

    //升级能量（金币）加成
    public static void UpgradeAddMoneyReq()
    {
        var sendData = new C2S_Msg_AddEnergyBonus_Req();
        GlobalMonoSingleton<NetManager>.Instance.SendPkg(sendData);
    }

    //通关
    public static void PassLevelReq()
    {
        var sendData = new C2S_Msg_BlastballPass_Req();
        // Sends the money amount kept locally during play. The reply only returns the new level,
        // so the money is not read back from the server.
        sendData.BlastMoney = Singleton<PlayerData>.Instance.blastBallData.blastBallMoney;
        GlobalMonoSingleton<NetManager>.Instance.SendPkg(sendData);
    }

    //失败
    public static void FailLevelReq()
    {
        var sendData = new C2S_Msg_BlastballFailed_Req();
        // Reports the local score as BestScore along with the money. FailLevelOver changes no
        // local data on either outcome.
        sendData.BestScore = Singleton<PlayerData>.Instance.blastBallData.score;
        sendData.BlastMoney = Singleton<PlayerData>.Instance.blastBallData.blastBallMoney;
        GlobalMonoSingleton<NetManager>.Instance.SendPkg(sendData);
    }

    /// <summary>
    /// Runs once, before the first use of any member of the class. Calling any Req method therefore
    /// registers all seven handlers before its packet is sent.
    /// </summary>
    static BlastBallModel()
    {
        GlobalMonoSingleton<NetManager>.Instance.AddListener<S2C_Msg_GetBlastballBaseInfo_Ret>
            (GetBlastBallMsgOver);
        GlobalMonoSingleton<NetManager>.Instance.AddListener<S2C_Msg_AddBlastBallAtk_Ret>
            (UpgradePowerOver);
        GlobalMonoSingleton<NetManager>.Instance.AddListener<S2C_Msg_AddBlastBallAtkSp_Ret>
            (UpgradeShootFreOver);
        GlobalMonoSingleton<NetManager>.Instance.AddListener<S2C_Msg_AddBlastBallMoveSp_Ret>
            (UpgradeMoveSpOver);
        GlobalMonoSingleton<NetManager>.Instance.AddListener<S2C_Msg_AddEnergyBonus_Ret>
            (UpgradeMoneyAdOver);
        GlobalMonoSingleton<NetManager>.Instance.AddListener<S2C_Msg_BlastballPass_Ret>
            (PassLevelOver);
        GlobalMonoSingleton<NetManager>.Instance.AddListener<S2C_Msg_BlastballFailed_Ret>
            (FailLevelOver);
    }

    public static void GetBlastBallMsgOver(int cmd, S2C_Msg_GetBlastballBaseInfo_Ret ret)
    {
        if (ret.bSucc)
        {
            // randLv takes the server's pass level here, and PassLevelOver later overwrites it
            // with the level returned after a pass.
            Singleton<PlayerData>.Instance.blastBallData.randLv = ret.PassLevel;
            Singleton<PlayerData>.Instance.blastBallData.blastBallMoney = ret.BlastMoney;
            Singleton<PlayerData>.Instance.blastBallData.bestScore = ret.BestScore;
            Singleton<PlayerData>.Instance.blastBallData.fighterShootPower = ret.Atk;
            Singleton<PlayerData>.Instance.blastBallData.fighterShootFre = (int)ret.AtkSp;
            Singleton<PlayerData>.Instance.blastBallData.fighterSpeed = ret.MoveSp;
            Singleton<PlayerData>.Instance.blastBallData.fighterAdMoney = ret.EnergyBonus;
            Singleton<PlayerData>.Instance.blastBallData.upgradePowerCost = ret.AtkAddCost;
            Singleton<PlayerData>.Instance.blastBallData.upgradeFreqCost = ret.AtkSpAddCost;
            Singleton<PlayerData>.Instance.blastBallData.upgradeMoveSpCost = ret.MoveSpAddCost;
            Singleton<PlayerData>.Instance.blastBallData.upgradeMoneyAdCost = ret.EnergyBonusAddCost;
        }
        else 
        {
            Debug.Log("获取小游戏基础信息！");
        }
        if(onGetBlastBallMsgOver!=null)
        {
            onGetBlastBallMsgOver(ret.bSucc, ret.ErrorMsg);
        }
    }

    public static void UpgradePowerOver(int cmd, S2C_Msg_AddBlastBallAtk_Ret ret)
    {
        if (ret.bSucc)
        {
            // Deducts the cost cached before this upgrade, then stores the server's next cost;
            // swapping the two steps would charge the new price. For example, with a cost of 100
            // and money of 350, money becomes 250, and then the cost becomes AtkAddCost. The money
            // is charged locally from the cached value, not read back from the reply.
            AddBlastBallMoney(-Singleton<PlayerData>.Instance.blastBallData.upgradePowerCost);
            Singleton<PlayerData>.Instance.blastBallData.fighterShootPower = ret.Atk;
            Singleton<PlayerData>.Instance.blastBallData.upgradePowerCost = (int)ret.AtkAddCost;
        }
        else
        {
            Debug.Log("升级火力失败!！");
        }
        if (onUpgradePowerOver != null)
        {
            onUpgradePowerOver(ret.bSucc, ret.ErrorMsg);
        }
    }

    public static void UpgradeShootFreOver(int cmd, S2C_Msg_AddBlastBallAtkSp_Ret ret)
    {
        if (ret.bSucc)
        {
            // Same order as the power upgrade: the old upgradeFreqCost is charged before it is
            // replaced.
            AddBlastBallMoney(-Singleton<PlayerData>.Instance.blastBallData.upgradeFreqCost);
            Singleton<PlayerData>.Instance.blastBallData.fighterShootFre = (int)ret.AtkSp;
            Singleton<PlayerData>.Instance.blastBallData.upgradeFreqCost = ret.AtkSpAddCost;
        }
        else
        {
            Debug.Log("升级射击频率失败!！");
        }
        if (onUpgradeShootFreOver != null)
        {
            onUpgradeShootFreOver(ret.bSucc, ret.ErrorMsg);
        }
    }

    public static void UpgradeMoveSpOver(int cmd, S2C_Msg_AddBlastBallMoveSp_Ret ret)
    {
        if (ret.bSucc)
        {
            // Charges the old upgradeMoveSpCost before storing the new one.
            AddBlastBallMoney(-Singleton<PlayerData>.Instance.blastBallData.upgradeMoveSpCost);
            Singleton<PlayerData>.Instance.blastBallData.fighterSpeed = ret.MoveSp;
            Singleton<PlayerData>.Instance.blastBallData.upgradeMoveSpCost = ret.MoveSpAddCost;
        }
        else
        {
            Debug.Log("升级飞机移动速度失败!！");
        }
        if (onUpgradeMoveSpOver != null)
        {
            onUpgradeMoveSpOver(ret.bSucc, ret.ErrorMsg);
        }
    }

    public static void UpgradeMoneyAdOver(int cmd, S2C_Msg_AddEnergyBonus_Ret ret)
    {
        if (ret.bSucc)
        {
            // Charges the old upgradeMoneyAdCost before storing the new one.
            AddBlastBallMoney(-Singleton<PlayerData>.Instance.blastBallData.upgradeMoneyAdCost);
            Singleton<PlayerData>.Instance.blastBallData.fighterAdMoney = ret.EnergyBonus;
            Singleton<PlayerData>.Instance.blastBallData.upgradeMoneyAdCost = ret.EnergyBonusAddCost;
        }
        else
        {
            Debug.Log("升级能量（金币）失败!！");
        }
        if (onUpgradeMoneyAdOver != null)
        {
            onUpgradeMoneyAdOver(ret.bSucc, ret.ErrorMsg);
        }
    }

    public static void PassLevelOver(int cmd, S2C_Msg_BlastballPass_Ret ret)
    {
        if (ret.bSucc)
        {
            // A pass updates only the level; the money sent with the request stays as it is
            // locally.
            Singleton<PlayerData>.Instance.blastBallData.randLv = ret.CurentPassLevel;
        }
        else
        {
            Debug.Log("过关协议失败!！");
        }
        if (onGamePassLevelOver != null)
        {
            onGamePassLevelOver(ret.bSucc, ret.ErrorMsg);
        }
    }

    public static void FailLevelOver(int cmd, S2C_Msg_BlastballFailed_Ret ret)
    {
        // Both outcomes leave local data unchanged; only the result reaches the callback.
        if (!ret.bSucc)
        {
            Debug.Log("关卡失败协议失败!！");
        }
        if (onGameFailLevleOver != null)
        {
            onGameFailLevleOver(ret.bSucc, ret.ErrorMsg);
        }
    }
    #region blastball data
    public static int GetBlastBallMoney()
    {
        return Singleton<PlayerData>.Instance.blastBallData.blastBallMoney;
    }

    /// <summary>
    /// Takes a signed amount. The upgrade handlers spend money by passing a negative cost.
    /// </summary>
    public static void AddBlastBallMoney(int count)
    {
        Singleton<PlayerData>.Instance.blastBallData.blastBallMoney += count; 
    }

    /// <summary>
    /// In this class, bestScore is set only by GetBlastBallMsgOver, so it holds the value from the
    /// last base info reply.
    /// </summary>
    public static int GetBestScore()
    {
        return Singleton<PlayerData>.Instance.blastBallData.bestScore;
    }
    #endregion
}
