/*
 * Converts between SpriteAreaType values and an int bit mask. Each value's underlying int is its
 * flag, masks are built by OR-ing flags, and masks are decoded by testing every declared enum
 * member against them.
 */
using System;
using System.Collections.Generic;


public class AreaHelper
{
    public static int Enum2Flag(SpriteAreaType area)
    {
        return (int)area;
    }

    public static int EnumCombineFlags(SpriteAreaType[] areas)
    {
        int flags = 0;
        for (int i = 0; i < areas.Length; i++)
        {
            var t = areas[i];
            var flag = AreaHelper.Enum2Flag(t);
            flags = flags | flag;
        }
        return flags;
    }

    public static SpriteAreaType[] Flags2Enums(int flags)
    {
        var list = new List<SpriteAreaType>();
        var values = Enum.GetValues(typeof(SpriteAreaType));
        // A member is returned when any of its bits overlaps the mask, so a zero-valued member is
        // never returned and a multi-bit member is returned on a partial match.
        for (int i = 0; i < values.Length; i++)
        {
            var area = (SpriteAreaType)values.GetValue(i);
            if (AreaHelper.FlagsContainEnum(flags, area))
                list.Add(area);
        }

        return list.ToArray();
    }

    public static bool FlagsContainEnum(int flags, SpriteAreaType area)
    {
        var flag = AreaHelper.Enum2Flag(area);
        return (flags & flag) != 0;
    }

    public static void SaveAreaData()
    {
    }
}
