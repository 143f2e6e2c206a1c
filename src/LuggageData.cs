/*
 * Models four luggage slots: slot 0 is food1, 1 is luck1, and 2 and 3 are tools1 and tools2. An
 * int indexer maps each slot to its typed field. Setting a slot keeps the incoming object if it is
 * already the right class. If only its ItemType matches, a new typed item is built from its gid
 * and count; otherwise the slot is left unchanged. Clear marks each slot invalid rather than
 * removing it, and the queries skip invalid slots.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.Events;

[Serializable]
public class LuggageData : DataBlockBase
{
    public const int MaxCapacity = 4;
    public FoodItem food1 ;
    public LuckItem luck1 ;
    public ToolsItem tools1;
    public ToolsItem tools2;

    public bool bLock;
    public LuggageData()
    {
        Init();
    }

    public int count
    {
        // Always reports MaxCapacity, whatever slots are valid.
        get { return LuggageData.MaxCapacity ; }
    }

    public GoodsItem this[int index]
    {
        get { return GetItemByIndex(index); }
        set { SetItemByIndex(index, value); }
    }

    public void Init()
    {
        food1 = new FoodItem();
        luck1 = new LuckItem();
        tools1 = new ToolsItem();
        tools2 = new ToolsItem();
    }

    public bool HaveFood()
    {
        // Slot 0 is the food slot, so this checks only food1.
        return this[0].IsValid();
    }

    public List<GoodsItem> GetVaildGoodsListByType(ItemType type)
    {
        var list = new List<GoodsItem>();
        for (int index = 0; index < count; ++index)
        {
            // Needs both a matching type and a valid item, e.g. type Tools can return up to two
            // items from slots 2 and 3.
            if (type == this[index].type  && this[index].IsValid())
            {
                list.Add(this[index]);
            }
        }
        return list ;
    }

    virtual public void Clear()
    {
        for (int index = 0; index < count; ++index)
        {
            var item =  this[index] ;
            // Items stay in their fields and are only marked invalid.
            item.SetInValid();
        }
    }

    public GoodsItem GetItemByIndex(int index)
    {
        switch (index)
        {
            case 0:
                return food1;
            case 1:
                return luck1;
            case 2:
                return tools1;
            case 3:
                return tools2;
        }
        // Indices outside 0 to 3 give null.
        return null;
    }

    public void SetItemByIndex(int index ,GoodsItem item )
    {
        switch (index)
        {
            case 0:
                // Passing by ref lets the helper replace the field itself.
                SetFoodData(ref food1, item);
                break;
            case 1:
                SetLuckData(ref luck1, item);
                break;
            case 2:
                SetToolsData(ref tools1, item); 
                break;
            case 3:
                SetToolsData(ref tools2, item);
                break;
            default:
                // Other indices are ignored without error.
                break;
        }
    }

    private void SetFoodData(ref FoodItem item,GoodsItem target)
    {
        if (target is FoodItem)
        {
            // Stores the same object, not a copy.
            item = target as FoodItem;
        }
        else if (target.type == ItemType.Food)
        {
            // A non-FoodItem of type Food is rebuilt from its gid and count; any other type leaves
            // the slot as it was.
            item = FoodItem.Create(target.gid, target.count);
        }
    }

    private void SetLuckData(ref LuckItem item, GoodsItem target)
    {
        if (target is LuckItem)
        {
            item = target as LuckItem;
        }
        else if (target.type == ItemType.Luck)
        {
            // Same rule as food: a matching class is kept and a matching type is rebuilt.
            item = LuckItem.Create(target.gid, target.count);
        }
    }

    private void SetToolsData(ref ToolsItem item, GoodsItem target)
    {
        if (target is ToolsItem)
        {
            item = target as ToolsItem;
        }
        else if (target.type == ItemType.Tools)
        {
            // Both tool slots share this helper, so either accepts any ToolsItem.
            item = ToolsItem.Create(target.gid, target.count);
        }
    }
}
