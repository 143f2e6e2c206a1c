/// <summary>
/// Serializable friend kinds numbered 1 to 6, bracketed by None at 0 and Max at 7.
/// </summary>
[System.Serializable]
public enum FriendType
{
    None = 0,
    ChaCha = 1,
    DuXiaoLang = 2,
    DaXia = 3,
    GuiWu = 4,
    ATai = 5,
    QuanJi = 6,
    Max = 7,
}
