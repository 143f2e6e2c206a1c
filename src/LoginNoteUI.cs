using System.Collections;
using UnityEngine;

/// <summary>
/// The login notice: shows the caption of the AppMsg that LoginScene opens it with.
/// </summary>
public class LoginNoteUI : PopUIBase
{
	#region PopUIBase
	public override void Open(params object[] param)
	{
		base.Open(param);
		AppMsg appMsg = (AppMsg)param[0];
		transform.ExChild("text").ExSetLabel(appMsg.Caption);
	}
	#endregion

	IEnumerator OnClick_close_btn(Hashtable param)
	{
		Close();
		yield break;
	}

	IEnumerator OnClick_big_bg(Hashtable param)
	{
		Close();
		yield break;
	}
}
