/*
 * Scene whose lifecycle methods only forward to SceneBase; Init passes an empty list to
 * ParserNeedTrans, and Open refreshes.
 */
using XLua;

public class WebViewScene : SceneBase
{
	public override void Init()
	{
		base.Init();

		string[] temp_array_0 = new string[]
		{
			
		};
		ParserNeedTrans(temp_array_0);
	}

	public override void Open()
	{
		base.Open();
		Refresh();
	}

	public override void Close()
	{
		base.Close();
	}

	public override void UnInit()
	{
		base.UnInit();
	}

	public override void Refresh()
	{
		base.Refresh();   
	}
}
