/*
 * Offers static read and update helpers over the plant, seed and manure data kept in the
 * PlayerData singleton; nothing is held on the MonoBehaviour itself. Plants are located by their
 * own index field rather than by list position, using a linear scan of the list returned by
 * GetList.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

public class PlantModel : MonoBehaviour
{
    public PlantModel()
    {
    }


    public static List<PlantItem> GetPlantList()
    {
        return Singleton<PlayerData>.Instance.plant.GetList();
    }


    public static bool HaveSeed()
    {
        return Singleton<PlayerData>.Instance.plant.seedCount > 0;
    }

    public static void AddPlant(PlantItem item)
    {
        Singleton<PlayerData>.Instance.plant.Add(item);
    }

    public static PlantItem GetPlantItemByIndex(int index)
    {
        var list = GetPlantList();
        for (int i = 0, count = list.Count; i < count; i++)
        {
            if (list[i].index == index)
            {
                return list[i];
            }
        }

        return null;
    }

    public static PlantItem RemovePlant(int index)
    {
        PlantItem ret = null;

        var list = Singleton<PlayerData>.Instance.plant.GetList();

        // idx starts at list.Count as a not-found marker; the loop does not stop early, so if
        // several plants share the index the last one is removed. Returns the removed plant, or
        // null when none matched.
        int idx = list.Count;
        for (int i = 0, count = list.Count; i < count; i++)
        {
            if (list[i].index == index)
            {
                idx = i;
            }
        }

        if (idx != list.Count)
        {
            ret = list[idx];
            Singleton<PlayerData>.Instance.plant.RemoveAt(idx);
        }

        return ret;
    }

    public static void FertPlant(int index, int manureLv)
    {
        var list = Singleton<PlayerData>.Instance.plant.GetList();
        for (int i = 0, count = list.Count; i < count; i++)
        {
            if (list[i].index == index)
            {
            }
        }
    }

    public static int GetSeedNum()
    {
        return Singleton<PlayerData>.Instance.plant.seedCount;
    }

    public static void AddSeedNum(int count = 1)
    {
        // A count of 0 returns early; negative counts are added as-is and lower the seed total.
        if (count == 0)
        {
            return;
        }

        Singleton<PlayerData>.Instance.plant.seedCount += count;
    }

    public static int GetManureCount(int index)
    {
        // index selects a manure slot in the manureCount array and must be within its bounds.
        return Singleton<PlayerData>.Instance.plant.manureCount[index];
    }

    public static void AddManureNum(int index, int count = 1)
    {
        Singleton<PlayerData>.Instance.plant.manureCount[index] += count;
    }


    public static bool CanCollectAll()
    {
        var list = GetPlantList();
        for (int i = 0, count = list.Count; i < count; i++)
        {
            // True as soon as one plant is Mature; PlantListForCanCollectAll gathers every such
            // plant into a new list holding the same item objects.
            if (list[i].status == PlantStatus.Mature)
            {
                return true;
            }
        }
        return false;
    }

    public static List<PlantItem> PlantListForCanCollectAll()
    {
        List<PlantItem> list = GetPlantList();
        List<PlantItem> plantList = new List<PlantItem>();
        for (int i = 0, count = list.Count; i < count; i++)
        {
            if (list[i].status == PlantStatus.Mature)
            {
                plantList.Add(list[i]);
            }
        }
        return plantList;
    }

    public static bool HasManure()
    {
        // Only the first three manure slots are checked, so the array must have at least three
        // entries; returns true as soon as any of them is positive.
        var count = Singleton<PlayerData>.Instance.plant.manureCount;
        if (count[0] > 0)
        {
            return true;
        }
        else if (count[1] > 0)
        {
            return true;
        }
        else if (count[2] > 0)
        {
            return true;
        }
        return false;
    }

    public static string GetPlantTimer(int index)
    {
        // The plant for index must exist, because its toManureTime is read directly.
        PlantItem plant = GetPlantItemByIndex(index);

        int sumTime = plant.toManureTime;
        // Splits seconds into zero-padded h:m:s; e.g. 3725 gives 1 h, the remainder 125 gives 2 m
        // and 5 s, so "01:02:05". Hours of 100 or more print with more than two digits.
        int h = sumTime / 3600;
        sumTime = sumTime % 3600;
        int m = sumTime / 60;
        int s = sumTime % 60;

        return h.ToString("00") + ":" + m.ToString("00") + ":" + s.ToString("00");
    }
}
