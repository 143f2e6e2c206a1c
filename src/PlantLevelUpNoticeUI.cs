/*
 * Notice popup that shows text in two labels, named lb and Level4_lb, through Refresh(string,
 * string), and closes after a click sound from its close button. Open only runs the base Refresh,
 * so the label text comes from callers of the two-argument Refresh.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public class PlantLevelUpNoticeUI : PopUIBase
{
	// Init
	public override void Init()
	{
		base.Init();

		string[] uiItemNames = {
		};

		ParserNeedTrans(uiItemNames);
	}

	// Open
	public override void Open(object[] param)
	{
		base.Open(param);

		Refresh();
	}

	// Close
	public override void Close()
	{
		base.Close();
	}

	// UnInit
	public override void UnInit()
	{
		base.UnInit();
	}

	// Update
	public override void Refresh()
	{
		base.Refresh();
	}

	/// <summary>
	/// str1 defaults to null, so calling with one argument also writes null into Level4_lb.
	/// </summary>
	public void Refresh(string str, string str1 = null)
	{
		transform.ExChild("lb").ExComponet<UILabel>().text = str;
		transform.ExChild("Level4_lb").ExComponet<UILabel>().text = str1;
	}

	private IEnumerator OnClick_close_btn(Hashtable param)
	{
        GlobalMonoSingleton<MusicManager>.Instance.PlaySE("Common/click");

		Close();

		Debug.Log("Event : OnClick_close_btn");

		yield break;
	}

	/// <summary>
	/// Unlike the close button, clicks on the big background leave the popup open.
	/// </summary>
	private IEnumerator OnClick_big_bg(Hashtable param)
	{
		yield break;
	}

}
