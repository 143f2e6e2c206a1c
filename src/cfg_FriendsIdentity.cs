/// <summary>
/// Empty class with no members, so an instance holds no data.
/// </summary>
public class cfg_FriendsIdentity
{
}
