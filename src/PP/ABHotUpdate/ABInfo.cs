/*
 * Serializable record of one bundle: its path, checksum, byte size, kind, the assets it holds and
 * the bundles it depends on.
 */
using System;

namespace PP.ABHotUpdate
{
    /// <summary>
    /// ResUpdateInfo.json 中一个AB包的信息
    /// </summary>
    [Serializable]
    public class ABInfo
    {
        public string relativePath;     //相对下载根目录的路径 小写
        public string md5;
        public long size;
        public AssetsType assetType;
        public AssetInfo[] assetsInfo;
        public string[] dependentBundles;

        /// <summary>
        /// 同一路径同一MD5即同一个包 本地已有则不再下载
        /// </summary>
        public override bool Equals(object obj)
        {
            var other = obj as ABInfo;
            return other != null && other.relativePath == relativePath && other.md5 == md5;
        }

        public override int GetHashCode()
        {
            // Hashing the concatenation gives equal entries equal hashes, and pairs such as
            // "ab"+"c" and "a"+"bc" merely share one.
            return (relativePath + md5).GetHashCode();
        }
    }
}
