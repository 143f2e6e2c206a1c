using UnityEngine;


//字体管理
public class FontUtil
{
    /// <summary>
    /// Passes a fixed first argument of 1 together with id to GameConfig.Font and returns its
    /// result.
    /// </summary>
    public static cfg_Font GetFontCfg(int id)
    {
        int fontIds = 1;
        var font = GameConfig.Font(fontIds, id);
        return font;
    }
}
