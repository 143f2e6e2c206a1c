/// <summary>
/// No members are declared, so instances hold nothing.
/// </summary>
public class cfg_FriendsPhoto
{
}
