/*
 * Popup that shows the public note text from AppSettingModel and rereads it on every Open through
 * Refresh. It closes on either the close button or the large background.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public class NoteUI : PopUIBase
{
	#region PopUIBase
	public override void Init()
	{
		base.Init();
	}
	
	public override void Open(params object[] param)
	{
		base.Open(param);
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
		// The note is rewritten on each refresh, so changed text shows the next time the popup
		// opens.
		Transform noteTran = transform.ExChild("text");
		noteTran.ExSetLabel(AppSettingModel.GetPublicNote());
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
