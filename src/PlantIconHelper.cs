/*
 * Maps plant gids and growth stages to icon paths under Plant/ by adding fixed offsets to the gid.
 */
using UnityEngine;

public class PlantIconHelper
{
    public PlantIconHelper()
    {
    }

    public static string GetPokedexIcon(int gid)
    {
        return "Plant/Plant_" + gid;
    }

    public static string GetSeedIcon()
    {
        return "Plant/Plant_" + 900000;
    }

    public static string GetChildIcon(int gid)
    {
        return "Plant/Plant_" + (gid + 10200);
    }

    public static string GetYouthIcon(int gid, PlantLevel level)
    {
        // Each level step adds 100, so gid 5 at level 2 gives Plant/Plant_20205.
        return "Plant/Plant_" + (gid + 20000 + (int)level * 100);
    }

    public static string GetMatureIcon(int gid, PlantLevel level)
    {
        return "Plant/Plant_" + (gid + 30000 + (int)level * 100);
    }
}
