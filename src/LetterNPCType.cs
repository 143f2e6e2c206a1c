/// <summary>
/// NPC kinds numbered 1 to 10, bounded by None at 0 and Max at 11.
/// </summary>
public enum LetterNPCType
{
    None = 0,
    Diao = 1,
    Huanx = 2,
    Hudie = 3,
    Huli = 4,
    Qingwa = 5,
    Songshu = 6,
    Tuzi = 7,
    Woniu = 8,
    Xiong = 9,
    Zhushu = 10,

    Max = 11,
}
