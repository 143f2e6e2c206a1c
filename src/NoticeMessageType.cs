/// <summary>
/// Holds only None, with value 0; no other notice kinds are defined.
/// </summary>
public enum NoticeMessageType
{
    None = 0,
    
}
