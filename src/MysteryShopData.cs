/*
 * Container of mystery-shop items plus a bComing flag, both reset by Init.
 */
using UnityEngine;

[System.Serializable]
public class MysteryShopData : Container<MysteryShopItem>
{
    public bool bComing;
    public void Init()
    {
        Clear();
        bComing = false;
    }

    /// <summary>
    /// Sorts by priceTicket descending, with ties broken by price descending. Example: ticket 5
    /// comes before ticket 3, and with equal tickets, price 200 comes before price 100.
    /// </summary>
    public override void Sort()
    {
        m_itemList.Sort(delegate (MysteryShopItem x, MysteryShopItem y)
        {
            if (y.priceTicket > x.priceTicket)
            {
                return 1;
            }
            else
            {
                if (y.priceTicket < x.priceTicket)
                {
                    return -1;
                }
                else
                {
                    return y.price.CompareTo(x.price);
                }
            }
        });
    }
}
