/// <summary>
/// Achievement table groups; the value is the table index passed to GameConfig.
/// </summary>
public class AchievementType
{
    public const int Achievement = 1;
}
