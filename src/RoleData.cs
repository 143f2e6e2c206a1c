using System;

[Serializable]
public class RoleData : DataBlockBase
{
    public const int INVALID_ROLE_ID = -1;

    /// <summary>
    /// Kept behind the roleStatus property so all writes go through SetRoleStatus.
    /// </summary>
    RoleStatus m_roleStatus;
    int m_roleId; // Person ID: a unique identifier (deprecated)
    public string nickName; // nickname
    public bool bMan; // men or women
    public int tipCount; // number of indoor state tips
    public bool bCanGoOut; // If true, you can open the door scene

    /// <summary>
    /// Every new instance starts in a random indoor state with the invalid role id -1.
    /// </summary>
    public RoleData()
    {
        // state in indoor
        this.roleStatus = RandomInhomeStatus();
        // Invalid value -1
        this.roleId = INVALID_ROLE_ID;
        // The default nickname comes from a language label, so it depends on the current language
        // table.
        nickName = LanguageModel.GetLabel(166);
    }

    public RoleStatus roleStatus
    {
        get { return m_roleStatus; }
        set { SetRoleStatus(value); }
    }

    public int roleId
    {
        get { return m_roleId; }
        // Setting roleId also reports it through BuglyHelper, including the -1 set by the
        // constructor.
        set { SetRoleId(value); }
    }


    /// <summary>
    ///  Generate a new indoor state number, Will be set to tipCount
    /// </summary>
    public int RandomTipCount()
    {
        // The config array is read as an inclusive pair [min, max]; it must hold at least two
        // entries.
        int[] countRange = GameConfig.Common(1, 1).TipCount;
        // Overwrites tipCount as a side effect as well as returning it.
        tipCount = RandomUtil.RandomIntClo(countRange[0], countRange[1]);
        return tipCount;
    }


    /// <summary>
    /// Set the Home State
    /// </summary>
    /// <param name="status"></param>
    void SetRoleStatus(RoleStatus status)
    {
        m_roleStatus = status;
    }

    /// <summary>
    /// Set the role Id (deprecated)
    /// </summary>
    /// <param name="roleID"> Unique Role Code </param>
    void SetRoleId(int roleID)
    {
        m_roleId = roleID;
        // 设置BuglyId
        BuglyHelper.SetUserID(m_roleId);
    }

    /// <summary>
    /// Return a random indoor state
    /// </summary>
    public static RoleStatus RandomInhomeStatus()
    {
        // Nap appears twice in RoleInHomeStatesArr, so if the pick is uniform it comes up twice as
        // often as any other state.
        return RandomUtil.RandomArrNormal(RoleInHomeStatesArr);
    }

    /// <summary>
    /// daytime state
    /// </summary>
    public readonly static RoleStatus[] RoleDayStatesArr = new RoleStatus[]
    {
        RoleStatus.Eat,
        RoleStatus.Read,
        RoleStatus.Nap,
        RoleStatus.Write,
        RoleStatus.Paint,
        RoleStatus.Backpack
    };

    /// <summary>
    /// night state
    /// </summary>
    public readonly static RoleStatus[] RoleNightStatesArr = new RoleStatus[]
    {
        RoleStatus.Sleep,
        RoleStatus.Atheistic,
        RoleStatus.Daze,
        RoleStatus.Nap
    };

    /// <summary>
    /// indoor state
    /// </summary>
    public readonly static RoleStatus[] RoleInHomeStatesArr = new RoleStatus[]
    {
        RoleStatus.Eat,
        RoleStatus.Read,
        RoleStatus.Nap,
        RoleStatus.Write,
        RoleStatus.Paint,
        RoleStatus.Backpack,
        RoleStatus.Sleep,
        RoleStatus.Atheistic,
        RoleStatus.Daze,
        RoleStatus.Nap
    };
}
