/*
 * Per-user values: a first-charge flag, VIP time kept in ExXor form and flagged for EncryptData,
 * an auto-harvest switch and its accumulated money. The constructor creates the Money object
 * before Init, because Init writes autoTotalMoney through it.
 */
using System;
using UnityEngine;
using XLua;

[Serializable]
[Hotfix]
public class UserData : DataBlockBase
{
    public bool bFirstCharge;          //sdk是否是第一次充值

    [SerializeField]//vip的时长 
    [EncryptFlag]
    int m_vipTimescale;

    public bool autoHarvest;			//自动采摘
    public Money totalMoney;            //自动采摘分钱

    public UserData()
    {
        totalMoney = new Money();
        Init();
    }

    public int vipTime
    {
        get
        {
            // Read and write through this property so the field keeps only the ExXor form.
            return Extension.ExXor(m_vipTimescale);
        }
       set
        {
            m_vipTimescale = Extension.ExXor(value);
        }
    }


    public int autoTotalMoney
    {
        get
        {
            return totalMoney.count;
        }
        set
        {
            totalMoney.count = value;
        }
    }

    //捡进存钱罐分钱
    public int vipDayMoney
    {
        get
        {
            return GetVIPDayProfit();
        }
    }

	public void Init()
	{
		vipTime = 0;
		autoHarvest = false;

		autoTotalMoney = 0;
	}

    public int GetVIPDayProfit()
    {
        // The value comes from config row Common(1, 1) on each read, not from stored user data.
        return GameConfig.Common(1, 1).VIPDayProfit;
    }

    public bool HaveFirstCharge()
    {
        return bFirstCharge;
    }
}
