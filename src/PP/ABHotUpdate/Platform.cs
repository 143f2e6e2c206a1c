/*
 * Maps a platform enum value to a folder name, with the current-platform lookup feeding that
 * mapping.
 */
namespace PP.ABHotUpdate
{
    //跟平台相关的类
    public class Platform
    {
        //获取当前平台文件夹名称
        public static string GetCurPlatformFolder()
        {
            var type = GetCurPlatform();
            return GetPlatformFolder(type);
        }

        //根据不平台获取平台文件夹名称
        public static string GetPlatformFolder(PlatformType type)
        {
            switch (type)
            {
                case PlatformType.Android:
                    return "Android";
                case PlatformType.iOS:
                    return "IOS";
                case PlatformType.Windows:
                    return "Windows";
                case PlatformType.OSXIntel:
                    return "Mac";
            }
            // Any enum value not listed above gets null.
            return null;
        }

        //获取当前平台
        public static PlatformType GetCurPlatform()
        {
            // Returns Android on every build, so GetCurPlatformFolder yields "Android".
            return PlatformType.Android;
        }
    }
}
