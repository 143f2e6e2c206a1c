/*
 * Runs a popup for editing the player's introduction text, with a counter shown as "current/max".
 * Refresh loads the stored text into the input field, and RefreshFontConut recounts whatever is
 * typed there now. Confirming checks the input first. Empty or over-length input opens
 * FetterNoticeUI with a notice code and leaves this popup open. Valid input is stored on the
 * shared fetter item, an update request is sent and the popup closes.
 */
using System.Collections;
using UnityEngine;

public class FetterInputLbUI : PopUIBase
{
	public override void Init()
	{
		base.Init();
		string[] array = new string[0];
		ParserNeedTrans(array);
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
		string value = Singleton<PlayerData>.Instance.fetterData.myFetterItem.Introduce;
		// A null stored value shows as an empty input with a count of 0. A stored "hello" shows
		// "5/" followed by the maximum.
		if (value == null)
		{
			Extension.ExComponet<UIInput>(Extension.ExChild(base.transform, "rename_input_root")).value = string.Empty;
			Extension.ExComponet<UILabel>(Extension.ExChild(Extension.ExChild(base.transform, "rename_input_root"), "page_lb")).text = "0/" + FetterHelper.GetIntroduceMaxLength();
		}
		else
		{
			Extension.ExComponet<UIInput>(Extension.ExChild(base.transform, "rename_input_root")).value = value;
			Extension.ExComponet<UILabel>(Extension.ExChild(Extension.ExChild(base.transform, "rename_input_root"), "page_lb")).text = value.Length + "/" + FetterHelper.GetIntroduceMaxLength();
		}
	}

	public void RefreshFontConut()
	{
		// This reads the live input text rather than the stored value, so the counter can run
		// ahead of saved data. For example, typing "abc" shows "3/max".
		string value = Extension.ExComponet<UIInput>(Extension.ExChild(base.transform, "rename_input_root")).value;
		Extension.ExComponet<UILabel>(Extension.ExChild(Extension.ExChild(base.transform, "rename_input_root"), "page_lb")).text = value.Length + "/" + FetterHelper.GetIntroduceMaxLength();
	}

	private IEnumerator OnClick_close_btn(Hashtable param)
	{
		GlobalMonoSingleton<MusicManager>.Instance.PlaySE("Common/click");
		Close();
		Debug.Log((object)"Event : OnClick_close_btn");
		yield break;
	}

	private IEnumerator OnClick_ok_btn(Hashtable param)
	{
		GlobalMonoSingleton<MusicManager>.Instance.PlaySE("Common/click");
		string value = Extension.ExComponet<UIInput>(Extension.ExChild(base.transform, "rename_input_root")).value;
		// The exact-empty check and the length check each open the notice window with a different
		// code. Only text that passes both is saved.
		if (value == string.Empty)
		{
			FetterNoticeUI fetterNoticeUI = GlobalMonoSingleton<WindowManager>.Instance.OpenWindow(WindowDef.FetterNoticeUI) as FetterNoticeUI;
			fetterNoticeUI.Refresh(547);
		}
		else if (value.Length > FetterHelper.GetIntroduceMaxLength())
		{
			FetterNoticeUI fetterNoticeUI = GlobalMonoSingleton<WindowManager>.Instance.OpenWindow(WindowDef.FetterNoticeUI) as FetterNoticeUI;
			fetterNoticeUI.Refresh(545);
		}
		else
		{
			Singleton<PlayerData>.Instance.fetterData.myFetterItem.Introduce = value;
			FetterModel.UpdateFriendInfoReq();
			Close();
		}
		// Refresh runs on every path, even after Close. After rejected input it puts the stored
		// text back into the field, which discards what was typed.
		Refresh();
		Debug.Log((object)"Event : OnClick_ok_btn");
		yield break;
	}
}
