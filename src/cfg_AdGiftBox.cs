/// <summary>
/// Read-only setting that holds a single integer, GiftBoxPrice.
/// </summary>
public class cfg_AdGiftBox
{
	public readonly int  GiftBoxPrice;
}
