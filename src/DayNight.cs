/*
 * Holds a day or night status and a counter, with the counter kept in its field only in ExXor
 * form.
 */
using System;

/// <summary>
/// 当前状态
/// </summary>
[Serializable]
public class DayNight : DataBlockBase
{
    [UnityEngine.SerializeField]
	private DayNightStatus m_dayNightStatus;

    [UnityEngine.SerializeField]
    [EncryptFlag]
    private int m_count;

    public DayNight()
    {
    }

    public DayNightStatus dayNightStatus
    {
        get
        {
            return m_dayNightStatus;
        }
        set
        {
            m_dayNightStatus = value;
        }

    }

    public int count
    {
        get
        {
            return m_count.ExXor();
        }
        set
        {
            // Writes and reads both apply ExXor, so code must use the property rather than m_count
            // directly.
            m_count = value.ExXor();
        }
    }

    public void Init()
    {
        this.dayNightStatus = DayNightStatus.Day;
        this.count = 0;
    }
}
