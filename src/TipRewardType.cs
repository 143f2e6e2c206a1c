/// <summary>
/// Reward kinds with explicit values: None as 0, Goods as 1 and Travel as 2.
/// </summary>
public enum TipRewardType
{
    None = 0, 
    Goods = 1, 
    Travel = 2
}
