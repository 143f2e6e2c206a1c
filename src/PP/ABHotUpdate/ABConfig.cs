/*
 * Holds the hot-update settings: bundle file suffixes, build and output folder names, download URL
 * roots, and helpers that build local paths under Application.persistentDataPath. The local and
 * server update-info JSON files and every downloaded bundle are placed under the same download
 * root. GetDownSavePath also checks that a bundle's resolved path stays inside that root before
 * returning it. Path.Combine joins the parts, so separators follow the running platform.
 */
using System;
using System.IO;
using UnityEngine;
namespace PP.ABHotUpdate
{
    //热更新相关配置
    public class ABConfig
    {

        #region 后缀类
        //不强制更新AB资源 .nmab
        public const string NOT_MUST_AB_END = ".nmab";
        //AB后缀 .ab
        public const string MUST_AB_END = ".ab";
        //流适配AB后缀 .saab
        public const string STREAMING_ASSETS_AB_END = ".saab";
        //配置文件 .cfg
        public const string CONFIG_END = ".cfg";
        #endregion

        #region 文件名类
        //ResUpdateInfo.json
        public const string AB_UPDATE_INFO_NAME = "ResUpdateInfo.json";

        //ResUpdateInfoSvr.json
        public const string AB_UPDATE_INFO_SVR_NAME = "ResUpdateInfoSvr.json";
        #endregion

        #region 路径类

        public const string BUILD_AB_ORIGINAL_FOLDER_NAME = "Original";
        //下载资源根目录
        public const string DOWN_TARGET_PATH = "ABResources";
        //将核心AB包适配到/StreamingAssets的根目录
        public const string SA_TARGET_PATH = "SAResources";

        // Build Path and Source Path
        public const string BUILD_AB_ORIGINAL_PATH = "ResourcesAssetBundle/" + BUILD_AB_ORIGINAL_FOLDER_NAME;
        public const string BUILD_AB_OUTPUT_PATH = "ResourcesAssetBundle";
        public const string RES_SOURCE_PATH = "Assets/ResourcesAssetBundle";
        public const string BUILDE_SA_PATH = "Assets/StreamingAssets/SAResources";
        public const string AB_UPLOAD_PATH = "ResourcesAssetBundle/ABUpload";

        // AssetBundleManifest名称
        public const string AB_MANIFEST_PATH = "AssetBundleManifest";


        //共PersistentDataPath根目录
        public static readonly string PersistentDataPath = Application.persistentDataPath;

        #endregion

        #region 下载路径类
        //本地下载测试路径[APP向]
        public const string LocalDwomloadUrlRoot = "http://192.168.0.254/ftpsvr/";

        //外部线上的下载路径[CDN向]
        public const string QiNiuDwomloadUrlRoot = "http://download.example/";

        //当前平台AB资源下载目录
        public static string GetCurPlatformABDownRootPath()
        {
            // Gives persistentDataPath + "ABResources", the common parent of both update-info
            // files and all saved bundles.
            return Path.Combine(PersistentDataPath, DOWN_TARGET_PATH);
        }

        //当前平台更新信息配置文件
        public static string GetDownUpdateInfoPath()
        {
            var downRootPath = GetCurPlatformABDownRootPath();
            var downUpdateInfoPath = Path.Combine(downRootPath, AB_UPDATE_INFO_NAME);
            return downUpdateInfoPath;
        }

        //服务器当前平台更新信息配置文件
        public static string GetDownUpdateInfoSvrPath()
        {
            var downRootPath = GetCurPlatformABDownRootPath();
            var downUpdateInfoPath = Path.Combine(downRootPath, AB_UPDATE_INFO_SVR_NAME);
            return downUpdateInfoPath;
        }

        //获取相对StreamingAssets的路径
        public static string GetSARelativePath(string abRelativePath)
        {
            // The result is relative to StreamingAssets, not absolute: "ui/main.ab" becomes
            // "SAResources/ui/main.ab".
            var saReativePath = Path.Combine(SA_TARGET_PATH, abRelativePath);
            return saReativePath;
        }

        //AB下载保存完整保存路径
        public static string GetDownSavePath(ABInfo info)
        {
            var downRootPath = GetCurPlatformABDownRootPath();
            // Path.Combine returns relativePath unchanged when it is rooted, so an absolute path
            // is not prefixed here; the containment check below rejects it.
            var savePath = Path.Combine(downRootPath, info.relativePath);
            var fullRootPath = Path.GetFullPath(downRootPath);
            // The trailing separator stops a sibling folder such as "ABResourcesX" from passing
            // the prefix test.
            if (!fullRootPath.EndsWith(Path.DirectorySeparatorChar.ToString(), StringComparison.Ordinal) &&
                !fullRootPath.EndsWith(Path.AltDirectorySeparatorChar.ToString(), StringComparison.Ordinal))
            {
                fullRootPath += Path.DirectorySeparatorChar;
            }
            // GetFullPath resolves ".." segments, so "../x.ab" resolves beside the download root,
            // fails the prefix test and throws.
            var fullSavePath = Path.GetFullPath(savePath);
            if (!fullSavePath.StartsWith(fullRootPath, StringComparison.Ordinal))
            {
                throw new InvalidDataException("AB relative path is outside the download root: " + info.relativePath);
            }
            // Returns the combined path, not the normalized fullSavePath.
            return savePath;
        }

        //获取当前下载资源的根目录 - 这里用于测试
        public static string GetLocalDownUrlRoot()
        {
            return LocalDwomloadUrlRoot;
        }

        //外部线上的下载路径[CDN向]
        public static string GetOutDownUrlRoot()
        {
            return QiNiuDwomloadUrlRoot;
        }

        #endregion
    }
}
