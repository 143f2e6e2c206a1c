/// <summary>
/// Two-value share outcome with implicit numbering, Succ as 0 and Failed as 1.
/// </summary>
public enum ShareStatus
{
    Succ, 
    Failed
}
