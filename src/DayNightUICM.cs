/*
 * Shows the outdoor day count in the num_lb label and sends its buttons to other windows; Open
 * calls Refresh, so the count is rebuilt on every opening.
 */
using System.Collections;

using XLua;

public class DayNightUICM : CommonUIBase
{
	public override void Init()
	{
		base.Init();
	}

	public override void UnInit()
	{
		base.UnInit();
	}

	public override void Open()
	{
		base.Open();
		Refresh();
	}

	protected override void Update()
	{
		base.Update() ;
	}

	public override void Refresh()
	{
		base.Refresh();   

		// The day count is turned into a string before it is passed as the localized label
		// parameter.
		transform.ExChild("num_lb").ExSetLocalLabelParam(OutdoorModel.GetDateCount().ToString());
	}

	IEnumerator OnClick_role_info_btn(Hashtable param)
	{
		GlobalMonoSingleton<WindowManager>.Instance.OpenWindow(WindowDef.StatisticsUI);
		yield break;
	}

	IEnumerator OnClick_sign_btn(Hashtable param)
	{
		GlobalMonoSingleton<WindowManager>.Instance.OpenWindow(WindowDef.SettingUI);
		yield break;
	}

	IEnumerator OnClick_setting_btn(Hashtable param)
	{
		GlobalMonoSingleton<WindowManager>.Instance.OpenWindow(WindowDef.SettingUI);
		yield break;
	}
}
