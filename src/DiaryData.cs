/*
 * A container of diary items whose Init simply empties the list.
 */
using System;
/// <summary>
/// 日记数据
/// </summary>
[Serializable]
public class DiaryData : Container<DiaryItem>
{
    public DiaryData()
    {
    }

    public void Init()
    {
        Clear();
    }
}
