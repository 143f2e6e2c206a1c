/// <summary>
/// One bit per level; All is 15, which equals 1 | 2 | 4 | 8, so every level is set.
/// </summary>
public enum SelectionType
{
    All = 15, 
    Lv1 = 1, 
    Lv2 = 2, 
    Lv3 = 4, 
    Lv4 = 8
}
