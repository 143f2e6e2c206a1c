/*
 * Shop goods container whose storage comes from Container<GoodsItem>; Init does nothing.
 */
using System;

[Serializable]
public class ShopData : Container<GoodsItem>
{
    public ShopData() { }

    /// <summary>
    /// Initialize
    /// </summary>
    public void Init()
    {
    }
}
