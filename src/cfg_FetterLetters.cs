/// <summary>
/// Read-only row with a name string and integer price and currency.
/// </summary>
public class cfg_FetterLetters
{
	public readonly string  name;
	public readonly int  price;
	public readonly int  currency;
}
