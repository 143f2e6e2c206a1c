/// <summary>
/// No members are declared, so an instance holds nothing.
/// </summary>
public class cfg_Font
{
}
