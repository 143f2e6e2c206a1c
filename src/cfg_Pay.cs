/// <summary>
/// Read-only payment row with integer Type, label ids, Duation and show flags. It also holds float
/// Price, RealPrice and Discount, integer money and ticket amounts, and two id strings.
/// </summary>
public class cfg_Pay
{
	public readonly int  Type;
	public readonly int  TitleLb;
	public readonly int  IntroLb;
	public readonly int  TotalLb;
	public readonly int  Duation;
	public readonly int  Brecommand;
	public readonly float  Price;
	public readonly float  RealPrice;
	public readonly float  Discount;
	public readonly int  DiscountLb;
	public readonly int  Money;
	public readonly int  ExtraMoney;
	public readonly int  ExtraTicket;
	public readonly int  BShow;
	public readonly string  iAppayWarseID;
	public readonly string  IosWarseID;
}
