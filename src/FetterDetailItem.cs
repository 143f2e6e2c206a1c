/*
 * Plain data holder for one mail entry: its content text, time, mail id, unread flag and a letter
 * style number, with nothing validated.
 */
using System;
using System.Diagnostics;

public class FetterDetailItem
{
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private string m_content;

    public string content
    {
        get
        {
            return this.m_content;
        }
        set
        {
            this.m_content = value;
        }
    }

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private int m_letterStyle;
    public System.DateTime time;
    /// <summary>
    /// mailId is a long, unlike the int mailID field on FetterFriendItem.
    /// </summary>
    public long mailId;
    public bool unread;

    public int letterStyle
    {
        get
        {
            return this.m_letterStyle;
        }
        set
        {
            this.m_letterStyle = value;
        }
    }
}
