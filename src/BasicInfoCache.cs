using System.Collections.Generic;

/// <summary>
/// The basic info the patch server last sent (its app messages). With GameConfig.ENABLE_GAME_PATCH off nothing
/// is fetched, so none is cached and LoginScene falls back to its own notice caption.
/// </summary>
public static class BasicInfoCache
{
    public static List<AppMsg> AppMsgs;

    /// <summary>
    /// Whether basic info is cached.
    /// </summary>
    public static bool LoadBasicInfo()
    {
        return AppMsgs != null;
    }
}
