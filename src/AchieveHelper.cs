/*
 * Maps achievement gids to their config row and builds icon resource paths from a gid and a level.
 */
using UnityEngine;
using XLua;

public class AchieveHelper
{
		public static cfg_Achievement GetCfg(int gid)
		{
				int condition = 1;
				// Condition is fixed at 1, and the star is the gid minus AchieveItem.ItemIndexLp;
				// for example, gid 1110003 gives star 3.
				int star = gid - AchieveItem.ItemIndexLp;
					
				var cfg = GameConfig.Achievement(condition, star);
				return cfg;
		}

		//奖杯图片资源短路径
		public static string GetAchieveIconPath(int gid, int lv)
		{
				// Level 0 uses the level-1 icon, so gid 5 at level 0 gives Achieve/achieve_5_1.
				if (lv == 0)
				{
						return $"Achieve/achieve_{gid}_{1}";
				}

				return $"Achieve/achieve_{gid}_{lv}";
		}

		//成就海报图片资源短路径
		public static string GetAchievePostCardIconPath(int gid)
		{
				return $"Achieve/{gid}";
		}
}
