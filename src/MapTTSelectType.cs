/// <summary>
/// Two-way choice with explicit values, A as 0 and B as 1.
/// </summary>
public enum MapTTSelectType
{ 
    A = 0,
    B = 1,
}
