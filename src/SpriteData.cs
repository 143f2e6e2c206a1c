/*
 * Sprite container that starts the synthesis station at level 1 and, on construction, adds one
 * empty SpriteItem for each configured sprite egg.
 */
using System;

[Serializable]
public class SpriteData : Container<SpriteItem>
{
    /// <summary>
    /// Level of synthesis station
    /// </summary>
    public int compoundSceneLv;

    public SpriteData()
    {
        compoundSceneLv = 1;
        Init();
    }

    public void Init()
    {
        // Egg configs are looked up by 1-based index, from 1 through the configured count.
        int eggNum = GameConfig.SpriteEgg_Num(1);
        for (int i = 1; i <= eggNum; i++)
        {
            var cfg = GameConfig.SpriteEgg(1, i);
            var newItem = SpriteItem.CreateEmpty(cfg.Gid);
            this.Add(newItem);
        }
    }

    public SpriteItem SeparateItem(int gid, int count = 1)
    {
        // Passes false as the third argument to the three-argument overload on the base container.
        return SeparateItem(gid, count, false);
    }

    public void ClearEgg()
    {
        for (int i = 0; i < this.count; i++)
        {
            SpriteItem item = this[i];
            // Zeroes only slot 0 of each item's lvCount and leaves the other slots as they are.
            item.lvCount[0] = 0;
        }
    }
}
