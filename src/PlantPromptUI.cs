/*
 * Prompt popup with no content of its own: Open refreshes through the base class, and the close
 * button and the big background both close it.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public class PlantPromptUI : PopUIBase
{
	// Init
	public override void Init()
	{
		base.Init();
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

	private IEnumerator OnClick_close_btn(Hashtable param)
	{
		Close();

		yield break;
	}

	private IEnumerator OnClick_big_bg(Hashtable param)
	{
		Close();

		yield break;
	}

}
