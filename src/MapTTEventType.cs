/// <summary>
/// Event kinds with explicit values, running from None at 0 through Start 1 to End 5.
/// </summary>
public enum MapTTEventType
{ 
    None = 0,
    Start = 1, 
    Text = 2,
    Prize = 3,
    Select = 4,
    End = 5,
}
