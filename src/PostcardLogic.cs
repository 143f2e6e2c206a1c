/*
 * Generates random normal postcards from the postcard config table. Rows are grouped by theme on
 * first access and cached. A card gets a random or given theme, a random row of that theme, and
 * one random value from each of that row's layer arrays.
 */
using System.Collections.Generic;
using System.Reflection;
using UnityEngine;

public class PostcardLogic
{
    public const int RoleLayer = 999999;

    public static Dictionary<int, List<cfg_Postcard>> themeDic { get { return GetTheme(); } }

    private static Dictionary<int, List<cfg_Postcard>> m_themeDic;
    private static Dictionary<int, List<cfg_Postcard>> GetTheme()
    {
        if (m_themeDic == null)
        {
            m_themeDic = new Dictionary<int, List<cfg_Postcard>>();

            // Reads rows 1 through Postcard_Num(1) of table 1; rows sharing a ThemeNum end up in
            // one list in row order.
            var num = GameConfig.Postcard_Num(1);
            for (int i = 1; i <= num; i++)
            {
                var cfg = GameConfig.Postcard(1, i);
                if (!m_themeDic.ContainsKey(cfg.ThemeNum))
                    m_themeDic.Add(cfg.ThemeNum, new List<cfg_Postcard>());

                m_themeDic[cfg.ThemeNum].Add(cfg);
            }
        }
        return m_themeDic;
    }

    private static List<int> GetThemeList()
    {
        return new List<int>(themeDic.Keys);
    }

    public static PostcardItem GetNormalPostcard(int uid, FriendType type = FriendType.None)
    {
        var themeList = GetThemeList();

        var index = RandomUtil.RandomInt(0, themeList.Count);
        var theme = themeList[index];

        return GetNormalPostcard(uid, theme, type);
    }

    public static PostcardItem GetNormalPostcard(int uid, int theme, FriendType type = FriendType.None)
    {
        // Throws KeyNotFoundException when the theme has no rows.
        var list = themeDic[theme];
        var cfg = list[RandomUtil.RandomInt(0, list.Count)];

        var postcard = NormalPostcardItem.Create(uid, cfg.ThemeNum, type, null);
        var t = cfg.GetType();
        var i = 0;
        // Reads fields Layer_1, Layer_2, and so on by reflection until one is missing, not an
        // array, null or empty. If Layer_1 = {3, 4}, Layer_2 = {0, 5} and there is no Layer_3, the
        // result is two values, for example [4, 0].
        while (true)
        {
            i++;
            var field = t.GetField("Layer_" + i);
            if (field == null || !field.FieldType.IsArray)
                break;

            var arry = (int[])field.GetValue(cfg);
            if (arry == null || arry.Length == 0)
                break;

            var randomIndex = RandomUtil.RandomInt(0, arry.Length);
            var value = arry[randomIndex];
            postcard.cardLayerList.Add(value);
        }

        return postcard;
    }
}
