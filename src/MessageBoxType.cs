/// <summary>
/// The value equals the number of buttons shown: 0, 1 (Ok) or 2 (Ok and Cancel).
/// </summary>
public enum MessageBoxType
{
    MB_None = 0,   //没有按钮也没有文字信息的提示
    MB_Ok = 1,     //只有确定按钮
    MB_OkCancle = 2,   //确定和取消按钮
}
