/*
 * Runs a popup with two mutually exclusive toggle buttons and a confirm button. Picking a button
 * lights its select_bg, hides the other one and records 1 for girl_btn or 0 for boy_btn.
 * Confirming writes the pick to the shared fetter item and sends an update request. With no pick,
 * confirming just closes.
 */
using System.Collections;
using UnityEngine;

public class FetterChooseSexUI : PopUIBase
{
	private int chooseSex;

	public override void Init()
	{
		base.Init();
		string[] array = new string[0];
		ParserNeedTrans(array);
	}

	public override void Open(object[] param)
	{
		base.Open(param);
		Extension.ExChild(Extension.ExChild(base.transform, "girl_btn"), "select_bg").ExSetActive(false);
		Extension.ExChild(Extension.ExChild(base.transform, "boy_btn"), "select_bg").ExSetActive(false);
		// -1 means no pick yet. Each Open clears both highlights and the earlier unconfirmed pick.
		chooseSex = -1;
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

	private IEnumerator OnClick_ok_btn(Hashtable param)
	{
		GlobalMonoSingleton<MusicManager>.Instance.PlaySE("Common/click");
		Debug.Log("Event : OnClick_ok_btn");
		// Nothing was picked, so close without changing data or sending a request.
		if (chooseSex < 0)
		{
			Close();
			yield break;
		}
		// The value goes onto the shared item before UpdateFriendInfoReq is called.
		Singleton<PlayerData>.Instance.fetterData.myFetterItem.Sex = chooseSex;
		FetterModel.UpdateFriendInfoReq();
		Close();
	}

	private IEnumerator OnClick_girl_btn(Hashtable param)
	{
		GlobalMonoSingleton<MusicManager>.Instance.PlaySE("Common/click");
		Extension.ExChild(Extension.ExChild(base.transform, "girl_btn"), "select_bg").ExSetActive(true);
		Extension.ExChild(Extension.ExChild(base.transform, "boy_btn"), "select_bg").ExSetActive(false);
		chooseSex = 1;
		Debug.Log("Event : OnClick_girl_btn");
		yield break;
	}

	private IEnumerator OnClick_boy_btn(Hashtable param)
	{
		GlobalMonoSingleton<MusicManager>.Instance.PlaySE("Common/click");
		Extension.ExChild(Extension.ExChild(base.transform, "girl_btn"), "select_bg").ExSetActive(false);
		Extension.ExChild(Extension.ExChild(base.transform, "boy_btn"), "select_bg").ExSetActive(true);
		chooseSex = 0;
		Debug.Log("Event : OnClick_boy_btn");
		yield break;
	}
}
