/// <summary>
/// Read-only row holding one integer, message.
/// </summary>
public class cfg_LocalNotifications
{
	public readonly int  message;
}
