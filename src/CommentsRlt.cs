/// <summary>
/// Two-value result with implicit numbering, Succ as 0 and Failed as 1.
/// </summary>
public enum CommentsRlt
{
    Succ, 
    Failed,
}
