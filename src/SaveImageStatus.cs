/// <summary>
/// Two-value outcome for saving an image, Succ as 0 and Failed as 1.
/// </summary>
public enum SaveImageStatus
{
    Succ, 
    Failed
}
