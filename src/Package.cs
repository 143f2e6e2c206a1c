/*
 * Groups the player's inventory into five typed containers and routes each Item to one of them by
 * its type. Add inserts the item and then re-sorts the target container. Find starts from a gid
 * and derives the type through ItemModel.GetTypeByGid, while Remove uses the item's own type.
 * Clear empties all five containers and also clears eggs on the player's sprite through the
 * PlayerData singleton, so Init does the same. Types outside the five are logged as errors and
 * otherwise ignored.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

[System.Serializable]
public class Package : DataBlockBase
{
    public FoodData foodList = null;
    public LuckData luckList = null;

    public ToolsData toolList = null;

    public TreasureData tsList = null;
    public SpecialtyData spList = null;
    public Package()
    {
        foodList = new FoodData();
        luckList = new LuckData();
        toolList = new ToolsData();
        tsList = new TreasureData();
        spList = new SpecialtyData();
    }

    public void Init()
    {
        Clear();
    }

    public void Clear()
    {
        foodList.Clear();
        luckList.Clear();

        toolList.Clear();

        tsList.Clear();
        spList.Clear();

        // Eggs are stored outside this class, yet resetting the package resets them too. This
        // needs the PlayerData singleton and its sprite to exist whenever Clear or Init runs.
        Singleton<PlayerData>.Instance.sprite.ClearEgg();
    }

    public void Add(Item item)
    {
        if (item == null)
        {
            return;
        }

        ItemType unitType = item.type;
        // Each branch re-sorts the whole container right after adding, so items stay in that
        // container's Sort order on every insert.
        switch (unitType)
        {
            case ItemType.Food:
                // The as cast gives null when the item's runtime class does not match its type
                // value.
                foodList.Add(item as FoodItem);
                foodList.Sort();
                break;
            case ItemType.Luck:
                luckList.Add(item as LuckItem);
                luckList.Sort();
                break;
            case ItemType.Tools:
                toolList.Add(item as ToolsItem);
                toolList.Sort();
                break;
            case ItemType.Treasure:
                tsList.Add(item as TreasureItem);
                tsList.Sort();
                break;
            case ItemType.Specialty:
                spList.Add(item as SpecialtyItem);
                spList.Sort();
                break;
            default:
                Debug.LogError(unitType.ToString() + " is not in Package !!!");
                break;
        }
    }

    public Item Find(int gid)
    {
        ItemType unitType = ItemModel.GetTypeByGid(gid);

        switch (unitType)
        {
            case ItemType.Food:
                return foodList.Find(gid);
            case ItemType.Luck:
                return luckList.Find(gid);
            case ItemType.Tools:
                return toolList.Find(gid);
            case ItemType.Treasure:
                return tsList.Find(gid);
            case ItemType.Specialty:
                return spList.Find(gid);
            default:
                // A gid that maps to ItemType.None returns null without logging. Any other
                // unsupported type logs an error first.
                if (unitType != ItemType.None)
                {
                    Debug.LogError(unitType.ToString() + " is not in Package !!!");
                }
                break;
        }

        return null;
    }

    /// <summary>
    /// An unknown gid makes Find return null, which Remove ignores.
    /// </summary>
    public void RemoveByGid(int gid)
    {
        Item item = Find(gid);
        Remove(item);
    }

    public void Remove(Item item)
    {
        if (item == null)
        {
            return;
        }

        ItemType unitType = item.type;

        switch (unitType)
        {
            case ItemType.Food:
                foodList.Remove(item as FoodItem);
                break;
            case ItemType.Luck:
                luckList.Remove(item as LuckItem);
                break;
            case ItemType.Tools:
                toolList.Remove(item as ToolsItem);
                break;
            case ItemType.Treasure:
                tsList.Remove(item as TreasureItem);
                break;
            case ItemType.Specialty:
                spList.Remove(item as SpecialtyItem);
                break;
            default:
                Debug.LogError(unitType.ToString() + " is not in Package !!!");
                break;
        }
    }
}

/// <summary>
/// These empty subclasses give each item type its own concrete, serializable container class.
/// </summary>
[System.Serializable]
public class FoodData : Container<FoodItem>
{
}

[System.Serializable]
public class LuckData : Container<LuckItem>
{
}

[System.Serializable]
public class ToolsData : Container<ToolsItem>
{
}

[System.Serializable]
public class TreasureData : Container<TreasureItem>
{
}

[System.Serializable]
public class SpecialtyData : Container<SpecialtyItem>
{
}
