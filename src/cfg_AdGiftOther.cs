/// <summary>
/// Declares no members, so an instance carries no data.
/// </summary>
public class cfg_AdGiftOther
{
}
