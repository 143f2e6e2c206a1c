/// <summary>
/// Read-only strings: shareTitle, shareContent and shareUrl.
/// </summary>
public class cfg_Share
{
	public readonly string  shareTitle;
	public readonly string  shareContent;
	public readonly string  shareUrl;
}
