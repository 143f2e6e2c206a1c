/*
 * Builds the achievement item list from configuration: each id from 1 to the configured count is
 * created and kept only when the item reports itself enabled.
 */
using System.Collections.Generic;
/// <summary>
/// Achieve data.
/// </summary>
public class AchieveData
{
    public List<AchieveItem> AchieveItemList;

    public AchieveData()
    {
        Init();
    }

    public void Init()
    {
        // Calling Init again replaces the list.
        AchieveItemList = new List<AchieveItem>();

        int num = GameConfig.Achievement_Num(AchievementType.Achievement);
        for (int gid = 1; gid <= num; gid++)
        {
            AchieveItem achieveItem = AchieveItem.Create(AchievementType.Achievement, gid, 1);
            if (achieveItem.Enable)
            {
                AchieveItemList.Add(achieveItem);
            }
        }
    }
}
