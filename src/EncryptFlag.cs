/// <summary>
/// None is 0 and means plaintext; Int and Long name the numeric type a value holds.
/// </summary>
public enum EncryptFlag
{
    None,//明文
    Int,//整数
    Long,//长整型
}
