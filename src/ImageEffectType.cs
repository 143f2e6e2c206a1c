/// <summary>
/// Single-member enum in which BlackWhite, with value 0, is the only effect.
/// </summary>
public enum ImageEffectType
{
    BlackWhite, 
}
