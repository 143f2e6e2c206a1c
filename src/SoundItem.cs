/*
 * Builds sound items from config. Create resolves a gid to a config group and row via
 * ItemModel.GetCfgIndex. It returns null if either value is -1 or the row is missing, and derives
 * the sound type from the group number. Static helpers give the sound file name and a rarity tier
 * from the gid.
 */
using UnityEngine;

[System.Serializable]
public class SoundItem : Item
{
    public const int SoundIndexLp = 50000;

    public SoundType soundType;
    public bool bLike;
    public int id;
    public int index;
    public int detailDesLbid;

    //XLua:Hotfix
	public SoundItem() :base (0)
	{
		type = ItemType.Sound;    
	}
	public SoundItem(int gid):base(gid)
	{
		type = ItemType.Sound;
	}


    public string musicPath
    {
        get { return GetMusicName(gid); }
    }

    public override bool IsValid()
    {
        return IsValidGid(gid);
    }


    public static SoundItem Create(int gid, bool bLike = false)
    {
        int index = -1 , id = -1;
        ItemModel.GetCfgIndex(gid, ref index, ref id);

        if (index == -1 || id == -1)
            return null;

        var cfg = GameConfig.Sound(index, id);
        if (cfg == null)
            return null;

        SoundItem soundIns = new SoundItem(gid);
        // Groups 1 to 4 map to Animal, Special, Tool and Nature; any other group leaves soundType
        // at its default.
        if (index == 1)
            soundIns.soundType = SoundType.Animal;
        if (index == 2)
            soundIns.soundType = SoundType.Special;
        if (index == 3)
            soundIns.soundType = SoundType.Tool;
        if (index == 4)
            soundIns.soundType = SoundType.Nature;

        soundIns.count = 1;
        soundIns.index = index;
        soundIns.id = id;
        soundIns.bLike = bLike;

        soundIns.nameLbid = cfg.NameLbid;

        soundIns.detailDesLbid = cfg.DetailDesLbid;

        return soundIns;
    }

    //通过gid返回对应的文件名
    public static string GetMusicName(int gid)
    {
        // For example, gid 7 yields Sound_7, because the enum name is Sound.
        return ItemType.Sound.ToString() + "_" + gid;
    }

    //根据gid返回声音稀有度，1-4
    public static int IsRare(int gid)
    {
        // Only the last six digits count: gid 1015000 gives 15000, which falls in tier 2.
        int idx = gid % 1000000;
        if (idx < 10000)
        {
            return 1;  // 普通
        }
        else if (idx < 20000)
        {
            return 2;    // 稀有
        }
        else if (idx < 30000)
        {
            return 3; // 少见
        }
        else
        {
            return 4;  // 超级稀有
        }

    }
}
