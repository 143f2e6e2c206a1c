/// <summary>
/// Static helpers that build icon paths such as Fetters/Fetter_7 from a photo id and read two
/// length limits from GameConfig.
/// </summary>
public class FetterHelper
{
    public static string GetFetterPhotoIconPath(int photoId)
    {
        return string.Format("Fetters/Fetter_{0}", photoId);
    }

    public static int GetIntroduceMaxLength()
    {
        return GameConfig.Common(1, 1).IntroduceMaxLength;
    }

    public static int GetMatchMaxLength()
    {
        return GameConfig.FriendsConst(1, 1).value;
    }
}
