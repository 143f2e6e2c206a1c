/*
 * A single cell of the lawn grid, holding its index and whether it is a lucky clover.
 */
using UnityEngine;

/// 草坪矩阵物品对象
//------------------------------------------------------------------------
[System.Serializable]
public class GrassItem
{
    public int index;   // 索引
    public bool bLuck;  // 是否幸运草.

    /// <summary>
    /// The protected constructor leaves Create as the way to build instances outside subclasses.
    /// </summary>
    protected GrassItem()
    {
    }

    public bool IsValid()
    {
        return true;
    }

    public static GrassItem Create(int index, bool bLuck = false)
    {
        GrassItem grassItem = new GrassItem()
        {
            index = index,
            bLuck = bLuck,
        };
        return grassItem;
    }
}
