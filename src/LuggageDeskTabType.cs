/// <summary>
/// Tab selector where Luggage 0 is the default and Desk is 1.
/// </summary>
public enum LuggageDeskTabType 
{
    Luggage,//行李
    Desk,//书桌
}
