/*
 * A pop-up with no content of its own, which closes from either of its two click handlers.
 */
using System.Collections.Generic;
using System.Collections;
using UnityEngine;
using UnityEngine.UI;

public class SpritePromptUI : PopUIBase
{
	public override void Init()
	{
		base.Init();
	}

	public override void Open(object[] param)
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
	}

	//on click
	private IEnumerator OnClick_close_btn(Hashtable param)
	{
		Close();
		yield break;
	}

	//on click
	private IEnumerator OnClick_big_bg(Hashtable param)
	{
		// Unlike the notice pop-up, a background click closes this one, and neither handler plays
		// a sound.
		Close();
		yield break;
	}
}
