/*
 * Loads the update-list JSON from a path and parses it with JsonUtility into an ABUpdateInfo.
 */
using UnityEngine;

namespace PP.ABHotUpdate
{
    public class ABCommon
    {
        /// <summary>
        /// 读取更新信息配置文件 文件不存在返回null
        /// </summary>
        public static ABUpdateInfo GetABUpdateInfo(string path)
        {
            var text = FileUtility.LoadFileAsString(path);
            if (string.IsNullOrEmpty(text))
                return null;

            // Text that is not valid JSON makes FromJson throw rather than return null.
            return JsonUtility.FromJson<ABUpdateInfo>(text);
        }
    }
}
