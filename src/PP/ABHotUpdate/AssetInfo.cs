/*
 * Serializable pair that links one asset path to the relative path of the bundle holding it.
 */
using System;

namespace PP.ABHotUpdate
{
    /// <summary>
    /// 资源与所在AB包
    /// </summary>
    [Serializable]
    public class AssetInfo
    {
        public string assetPath;            //相对Assets/ResourcesAssetBundle的路径 小写
        public string bundleRelativePath;
    }
}
