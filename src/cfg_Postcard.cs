/// <summary>
/// Read-only ThemeNum integer with a Layer_1 int array.
/// </summary>
public class cfg_Postcard
{
	public readonly int  ThemeNum;
	public readonly int[]  Layer_1;
}
