/// <summary>
/// Read-only row of three Des integers and a permanent integer.
/// </summary>
public class cfg_Goods
{
	public readonly int  DesName;
	public readonly int  DesPack;
	public readonly int  DesShop;
	public readonly int  permanent;
}
