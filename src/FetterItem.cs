/*
 * Base record that FetterFriendItem extends, holding a role id, nickname, sex code, photo id,
 * introduction text, a match flag and one FetterDetailItem; each property only reads or writes a
 * backing field hidden from the debugger.
 */
using System.Diagnostics;


public class FetterItem 
{
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private int roleId;

    public int RoleId
    {
        get
        {
            return this.roleId;
        }
        set
        {
            this.roleId = value;
        }
    }

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private string nick;

    public string Nick
    {
        get
        {
            return this.nick;
        }
        set
        {
            this.nick = value;
        }
    }

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private int sex;

    public int Sex
    {
        get
        {
            return this.sex;
        }
        set
        {
            this.sex = value;
        }
    }

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private int photoID;

    /// <summary>
    /// FetterHelper.GetFetterPhotoIconPath turns this id into a resource path, so 7 gives
    /// Fetters/Fetter_7.
    /// </summary>
    public int PhotoID
    {
        get
        {
            return this.photoID;
        }
        set
        {
            this.photoID = value;
        }
    }

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private string introduce;

    /// <summary>
    /// FetterHelper.GetIntroduceMaxLength reads a length limit from config, but this setter stores
    /// any string, including null, unchanged.
    /// </summary>
    public string Introduce
    {
        get
        {
            return this.introduce;
        }
        set
        {
            this.introduce = value;
        }
    }

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private bool matchEnable;

    public bool MatchEnable
    {
        get
        {
            return this.matchEnable;
        }
        set
        {
            this.matchEnable = value;
        }
    }

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private FetterDetailItem m_fetterDetailItem;

    /// <summary>
    /// A single detail item, separate from the LetterList that FetterFriendItem keeps; it stays
    /// null until assigned.
    /// </summary>
    public FetterDetailItem fetterDetailItem
    {
        get
        {
            return this.m_fetterDetailItem;
        }
        set
        {
            this.m_fetterDetailItem = value;
        }
    }
}
