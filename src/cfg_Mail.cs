/// <summary>
/// Read-only row: MailType with MailTitleLbid and MailContentLbid.
/// </summary>
public class cfg_Mail
{
	public readonly int  MailType;
	public readonly int  MailTitleLbid;
	public readonly int  MailContentLbid;
}
