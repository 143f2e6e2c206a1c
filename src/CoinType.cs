/// <summary>
/// Serializable currency kinds with fixed values, Money as 0 and Ticket as 1.
/// </summary>
[System.Serializable]
public enum CoinType
{
    Money = 0,
    Ticket = 1,
}
