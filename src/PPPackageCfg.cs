/// <summary>
/// Byte lengths used to frame packages; CmdLength sizes the command field.
/// </summary>
public class PPPackageCfg
{
    // 包体整体长度限制
    public const int HeadLength = 2;
    // 包体cmd长度限制
    public const int CmdLength = 2;
}
