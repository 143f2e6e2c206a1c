public class SpriteCompoundHelper
{
    /// <summary>
    /// Get the trainer configuration
    /// </summary>
    /// <param name="lv"></param>
    /// <returns></returns>
    public static cfg_Trainer GetTrainerCfg(int lv)
    {
        // The trainer config is fetched by level, so lv must be a level that has an entry.
        return GameConfig.Trainer(1, lv);
    }
}
