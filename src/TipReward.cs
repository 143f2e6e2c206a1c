///
///奖励
///
public class TipReward
{
    /// <summary>
    /// The kind of reward, paired with the item it grants in goods.
    /// </summary>
    public TipRewardType type;
    public Item goods;

    public TipReward()
    {
    }
}
