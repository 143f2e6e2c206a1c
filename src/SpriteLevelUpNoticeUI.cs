/*
 * A pop-up notice with two text labels and one element that can be shown or hidden. Opening it
 * runs only the base refresh, so the labels are filled only when a caller invokes the
 * three-argument Refresh. The close button plays a click sound and closes the pop-up.
 */
using System.Collections.Generic;
using System.Collections;
using UnityEngine;
using UnityEngine.UI;

public class SpriteLevelUpNoticeUI : PopUIBase
{
	public override void Init()
	{
		base.Init();
		string[] ns = new string[] { };
		base.ParserNeedTrans(ns);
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
		GlobalMonoSingleton<MusicManager>.Instance.PlaySE("Common/click");
		Debug.Log("Event : OnClick_close_btn");
		Close();
		yield break;
	}
	/// <summary>
	/// A call to Refresh() with no arguments picks the parameterless override, not this overload.
	/// Islock shows Level4_lb when true and hides it when false.
	/// </summary>
	public void Refresh(string str="",string str1="",bool Islock=false)
	{
		this.transform.ExChild("lb").ExComponet<UILabel>().text =str;
		this.transform.ExChild("tips_lb").ExComponet<UILabel>().text = str1;
		this.transform.ExChild("Level4_lb").ExSetActive(Islock);
	}
	//on click
	private IEnumerator OnClick_big_bg(Hashtable param)
	{
		// A background click plays the sound but leaves the pop-up open.
		GlobalMonoSingleton<MusicManager>.Instance.PlaySE("Common/click");
		Debug.Log("Event : OnClick_big_bg");
		yield break;
	}
}
