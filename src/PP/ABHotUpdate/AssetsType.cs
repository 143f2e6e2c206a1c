/*
 * Lists three bundle kinds, and their order fixes the integer each one serializes as.
 */
namespace PP.ABHotUpdate
{
    /// <summary>
    /// AB包类型
    /// </summary>
    public enum AssetsType
    {
        Must,       //强制更新 .ab
        NMust,      //不强制更新 用到时下载 .nmab
        SA,         //在StreamingAssets中 .saab
    }
}
