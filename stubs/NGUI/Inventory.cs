// Stand-in for NGUI's inventory example (InvBaseItem, InvGameItem, InvStat, InvEquipment), which the Lua bindings expose.
using System.Collections.Generic;
using UnityEngine;

[System.Serializable]
public class InvBaseItem
{
    public enum Slot
    {
        None,
        Weapon,
        Shield,
        Body,
        Shoulders,
        Bracers,
        Boots,
        Trinket,
        _LastDoNotUse,
    }

    public string name;
    public Slot slot = Slot.None;
    public Color color = Color.white;
    public List<InvStat> stats = new List<InvStat>();
}

[System.Serializable]
public class InvGameItem
{
    public enum Quality
    {
        Broken,
        Cursed,
        Damaged,
        Worn,
        Sturdy,
        Polished,
        Improved,
        Crafted,
        Superior,
        Enchanted,
        Epic,
        Legendary,
        _LastDoNotUse,
    }

    [SerializeField] int mBaseItemID = 0;
    public Quality quality = Quality.Sturdy;
    public int itemLevel = 1;

    InvBaseItem mBaseItem;

    public InvGameItem(int id)
    {
        mBaseItemID = id;
    }

    public InvGameItem(int id, InvBaseItem bi)
    {
        mBaseItemID = id;
        mBaseItem = bi;
    }

    public int baseItemID
    {
        get { return mBaseItemID; }
    }

    /// <summary>
    /// Only the item passed to the two-argument constructor is returned here, so the id-only
    /// constructor leaves it null; NGUI's InvGameItem looks the base item up by baseItemID in
    /// InvDatabase.
    /// </summary>
    public InvBaseItem baseItem
    {
        get { return mBaseItem; }
    }

    public string name
    {
        get { return mBaseItem == null ? null : quality + " " + mBaseItem.name; }
    }

    // Sturdy items at level 50 give their base stats; each quality step adds a tenth.
    public float statMultiplier
    {
        // NGUI's class picks a set multiplier for each quality from a switch instead of adding a
        // tenth per step; here Legendary is 7 steps above Sturdy and gives 1.7 at level 50.
        get { return (1f + ((int)quality - (int)Quality.Sturdy) * 0.1f) * itemLevel / 50f; }
    }

    public Color color
    {
        get { return mBaseItem != null ? mBaseItem.color : Color.white; }
    }

    // The base item's stats scaled by statMultiplier, one entry per stat and modifier.
    public List<InvStat> CalculateStats()
    {
        List<InvStat> stats = new List<InvStat>();
        if (mBaseItem == null)
        {
            return stats;
        }
        float mult = statMultiplier;
        foreach (InvStat bs in mBaseItem.stats)
        {
            int amount = Mathf.RoundToInt(mult * bs.amount);
            if (amount == 0)
            {
                continue;
            }
            InvStat stat = stats.Find(s => s.id == bs.id && s.modifier == bs.modifier);
            if (stat == null)
            {
                stats.Add(new InvStat { id = bs.id, modifier = bs.modifier, amount = amount });
            }
            else
            {
                stat.amount += amount;
            }
        }
        return stats;
    }
}

[System.Serializable]
public class InvStat
{
    public enum Identifier
    {
        Strength,
        Constitution,
        Agility,
        Intelligence,
        Damage,
        Crit,
        Armor,
        Health,
        Mana,
        Other,
    }

    public enum Modifier
    {
        Added,
        Percent,
    }

    public Identifier id;
    public Modifier modifier;
    public int amount;

    public static string GetName(Identifier i)
    {
        return i.ToString();
    }

    public static string GetDescription(Identifier i)
    {
        // Here this is the name plus " bonus"; NGUI's class returns its own written sentence for
        // each stat.
        return GetName(i) + " bonus";
    }

    // Armor first, then by identifier, larger amounts first.
    public static int CompareArmor(InvStat a, InvStat b)
    {
        return Compare(a, b, Identifier.Armor);
    }

    // Damage first, then by identifier, larger amounts first.
    public static int CompareWeapon(InvStat a, InvStat b)
    {
        return Compare(a, b, Identifier.Damage);
    }

    static int Compare(InvStat a, InvStat b, Identifier first)
    {
        int ia = a.id == first ? -1 : (int)a.id;
        int ib = b.id == first ? -1 : (int)b.id;
        return ia != ib ? ia.CompareTo(ib) : b.amount.CompareTo(a.amount);
    }
}

// The items worn, one per slot.
public class InvEquipment : MonoBehaviour
{
    InvGameItem[] mItems = new InvGameItem[(int)InvBaseItem.Slot._LastDoNotUse - 1];

    public InvGameItem[] equippedItems
    {
        get { return mItems; }
    }

    // Puts item in slot and returns what was there.
    public InvGameItem Replace(InvBaseItem.Slot slot, InvGameItem item)
    {
        // Only the array changes here; NGUI's InvEquipment also attaches the item's model to the
        // matching InvAttachmentPoint under this object.
        if (slot == InvBaseItem.Slot.None || (item != null && (item.baseItem == null || item.baseItem.slot != slot)))
        {
            return item;
        }
        int index = (int)slot - 1;
        InvGameItem prev = mItems[index];
        mItems[index] = item;
        return prev;
    }

    public InvGameItem Equip(InvGameItem item)
    {
        return item != null && item.baseItem != null ? Replace(item.baseItem.slot, item) : item;
    }

    public InvGameItem Unequip(InvGameItem item)
    {
        return HasEquipped(item) ? Replace(item.baseItem.slot, null) : item;
    }

    public InvGameItem Unequip(InvBaseItem.Slot slot)
    {
        return Replace(slot, null);
    }

    public bool HasEquipped(InvGameItem item)
    {
        return item != null && System.Array.IndexOf(mItems, item) >= 0;
    }

    public bool HasEquipped(InvBaseItem.Slot slot)
    {
        return GetItem(slot) != null;
    }

    public InvGameItem GetItem(InvBaseItem.Slot slot)
    {
        return slot == InvBaseItem.Slot.None ? null : mItems[(int)slot - 1];
    }
}
