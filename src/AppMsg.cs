/// <summary>
/// A message of the patch server's basic info; LoginScene shows the notice one in LoginNoteUI.
/// </summary>
public class AppMsg
{
    public uint TypeID;     // AppMsgType
    public string Caption;
}
