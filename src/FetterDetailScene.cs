/*
 * Shows the profile of the player held in fetterData.findItem, along with the letter style and
 * text stored in myFetterItem.fetterDetailItem. Init subscribes three FetterModel events and
 * UnInit removes them. Open requests mail for findItem.RoleId and draws the profile straight away;
 * the letter area is only redrawn later, when the get-mail or save-mail reply arrives. The click
 * handlers play a sound, then switch scenes or open windows. Each method that has a static
 * XLua.DelegateBridge field first checks it, and if one is assigned, runs it instead of its own
 * body.
 */
using System.Collections;
using System.Collections.Generic;
using DG.Tweening;
using UnityEngine;

public partial class FetterDetailScene : SceneBase
{
	


	/// <summary>
	/// The event subscriptions here are paired with the removals in UnInit, so every Init needs a
	/// matching UnInit, or one reply will run its handler more than once. ParserNeedTrans gets an
	/// empty name array.
	/// </summary>
	public override void Init()
	{
        XLua.DelegateBridge hotfix = __Hotfix0_Init;
        if(hotfix != null){
             hotfix.__Gen_Delegate_Imp4(this);
            return;
        }


		
		base.Init();
		var arrayTransName = new string[0];
		// Both roots are cached for RefreshLetters, which indexes them with the same child index,
		// so letter_style_root needs at least as many children as sp_root.
		sp_root = transform.ExChild("intruduce_bg").ExChild("sp_root");
		letter_style_root = transform.ExChild("intruduce_bg").ExChild("letter_style_root");
		FetterModel.GetMailRetOver +=GetMailRetOver;
		FetterModel.FriendsMailSendOver += FriendsMailSendOver;
		FetterModel.SaveMailRetOver += SaveMailRetOver;
		ParserNeedTrans(arrayTransName);
	}

	public override void Open()
	{
        XLua.DelegateBridge hotfix = __Hotfix0_Open;
        if(hotfix != null){
             hotfix.__Gen_Delegate_Imp4(this);
            return;
        }




		base.Open();
		// The reply comes back through GetMailRetOver, which redraws the letters. Refresh below
		// runs without waiting for it, so the profile appears before the letter content does.
		FetterModel.GetMailReq(Singleton<PlayerData>.Instance.fetterData.findItem.RoleId);
		Refresh();
	}

	public override void Close()
	{
        XLua.DelegateBridge hotfix = __Hotfix0_Close;
        if(hotfix != null){
             hotfix.__Gen_Delegate_Imp4(this);
            return;
        }



		base.Close();
	}
	
	public override void UnInit()
	{
        XLua.DelegateBridge hotfix = __Hotfix0_UnInit;
        if(hotfix != null){
             hotfix.__Gen_Delegate_Imp4(this);
            return;
        }


		base.UnInit();
		FetterModel.FriendsMailSendOver -= FriendsMailSendOver;
		FetterModel.SaveMailRetOver -= SaveMailRetOver;
		FetterModel.GetMailRetOver-= GetMailRetOver;
	}
	
	public override void Refresh()
	{
        XLua.DelegateBridge hotfix = __Hotfix0_Refresh;
        if(hotfix != null){
             hotfix.__Gen_Delegate_Imp4(this);
            return;
        }


		base.Refresh();
		RefreshUI();
	}

	public void RefreshUI()
	{
        XLua.DelegateBridge hotfix = __Hotfix0_RefreshUI;
        if(hotfix != null){
             hotfix.__Gen_Delegate_Imp4(this);
            return;
        }


		// No null check: Open and Refresh expect findItem to be set already.
		var tmpItem = Singleton<PlayerData>.Instance.fetterData.findItem;

		switch (tmpItem.Sex)
		{
			case 0://男
				transform.ExChild("sex_root").ExChild("girl_sp").ExSetActive(false);
				transform.ExChild("sex_root").ExChild("boy_sp").ExSetActive(true);
				break;
			case 1://女
				transform.ExChild("sex_root").ExChild("girl_sp").ExSetActive(true);
				transform.ExChild("sex_root").ExChild("boy_sp").ExSetActive(false);
				break;
			// Any Sex value other than 0 or 1, for example 2, hides the whole sex_root instead of
			// one icon.
			default:
				transform.ExChild("sex_root").ExSetActive(false);
				break;
		}

		transform.ExChild("name_lb").ExSetLabel(tmpItem.Nick);
		transform.ExChild("photo_root").ExChild("tx").ExSetIcon(FetterHelper.GetFetterPhotoIconPath(tmpItem.PhotoID));
		// The default placeholder is hidden whether or not the icon path resolves.
		transform.ExChild("photo_root").ExChild("default_sp").ExSetActive(false);
	}


	/// <summary>
	/// letterStyle is 1-based against the child order. For example, letterStyle 3 shows child 2 of
	/// both roots and hides every other child. A value of 0, or one above childCount, leaves them
	/// all hidden.
	/// </summary>
	void RefreshLetters()
	{
        XLua.DelegateBridge hotfix = __Hotfix0_RefreshLetters;
        if(hotfix != null){
             hotfix.__Gen_Delegate_Imp4(this);
            return;
        }


		for (var m = 0; m < sp_root.childCount; m++)
		{
			sp_root.GetChild(m).ExSetActive(false);
			letter_style_root.GetChild(m).ExSetActive(false);
			if (Singleton<PlayerData>.Instance.fetterData.myFetterItem.fetterDetailItem.letterStyle == m + 1)
			{
				sp_root.GetChild(m).ExSetActive(true);
				letter_style_root.GetChild(m).ExSetActive(true);
			}
		}
		// Empty content falls to the else branch, which shows a centred placeholder label.
		if (!string.IsNullOrEmpty(Singleton<PlayerData>.Instance.fetterData.myFetterItem.fetterDetailItem.content))
		{
			// The cleaned name serves only as a test. If cleaning leaves nothing, the method
			// returns and the label keeps its old text and style. Otherwise the label shows the
			// raw content, not the cleaned text.
			var tmpName = RoleModel.ClearName(Singleton<PlayerData>.Instance.fetterData.myFetterItem.fetterDetailItem.content);
			if(string.IsNullOrEmpty(tmpName)) return;
			
			transform.ExChild("intruduce_bg").ExChild("lb").ExSetLabel(Singleton<PlayerData>.Instance.fetterData.myFetterItem.fetterDetailItem.content);
			transform.ExChild("intruduce_bg").ExChild("lb").ExComponet<UILabel>().color = UtilTools.HexToColor("5e533e");
			transform.ExChild("intruduce_bg").ExChild("lb").ExComponet<UILabel>().pivot = UIWidget.Pivot.TopLeft;
		}
		else
		{
			transform.ExChild("intruduce_bg").ExChild("lb").ExComponet<UILabel>().text = LanguageModel.GetLabel(546);
			transform.ExChild("intruduce_bg").ExChild("lb").ExComponet<UILabel>().color = Color.blue;
			transform.ExChild("intruduce_bg").ExChild("lb").ExComponet<UILabel>().pivot = UIWidget.Pivot.Center;
		}
	}

	#region 事件处理

	/// <summary>
	/// Reply to sending the letter. Success leaves for FetterScene and clears the label so stale
	/// text does not show next time. On failure, type selects the message: 0 and 1 share the money
	/// box, 2 shows label 46, and any other value shows err.
	/// </summary>
	public void FriendsMailSendOver(bool bsucc, string err, int type)
	{
        XLua.DelegateBridge hotfix = __Hotfix0_FriendsMailSendOver;
        if(hotfix != null){
             hotfix.__Gen_Delegate_Imp812(this,  bsucc,  err,  type);
            return;
        }


		if (bsucc)
		{
			// The scene load is requested before the label is cleared.
			GlobalMonoSingleton<SceneManager>.Instance.LoadScene(SceneType.FetterScene);
			transform.ExChild("intruduce_bg").ExChild("lb").ExComponet<UILabel>().text = string.Empty;
		}
		else
		{
			switch (type)
			{
				case 0:
				case 1:
					MessageBoxHelper.MBMoneyNotEnough();
					break;
				case 2:
					var tmpMessageBox = GlobalMonoSingleton<WindowManager>.Instance.OpenWindow(WindowDef.MessageBoxUI) as MessageBoxUI;
					tmpMessageBox.Refresh("", LanguageModel.GetLabel(46));
					break;
				default:
					MessageBoxHelper.HandleErr(err);
					break;
			}
		}
	}

	#endregion

	#region 一系列的事件触发函数

	/// <summary>
	/// The hotfix bridge, when set, supplies the whole enumerator. Otherwise the routine below is
	/// returned. That routine does its work on the first MoveNext and then ends.
	/// </summary>
	private IEnumerator OnClick_letters_btn(Hashtable param)
	{
        XLua.DelegateBridge hotfix = __Hotfix0_OnClick_letters_btn;
        if(hotfix != null){
             return hotfix.__Gen_Delegate_Imp490(this,  param);
        }


		return OnClickLettersBtnRoutine();
	}

	private IEnumerator OnClickLettersBtnRoutine()
	{
		GlobalMonoSingleton<MusicManager>.Instance.PlaySE("Common/click");
		GlobalMonoSingleton<WindowManager>.Instance.OpenWindow(WindowDef.FetterLetterUI);
	Debug.Log("Event : OnClick_letters_btn");
		yield break;

	}

	private IEnumerator OnClick_close_btn(Hashtable param)
	{
        XLua.DelegateBridge hotfix = __Hotfix0_OnClick_close_btn;
        if(hotfix != null){
             return hotfix.__Gen_Delegate_Imp490(this,  param);
        }


		return OnClickCloseBtnRoutine();
	}

	private IEnumerator OnClickCloseBtnRoutine()
	{
		GlobalMonoSingleton<MusicManager>.Instance.PlaySE("Common/click");
		// The label is cleared before the scene switch, as in the send-success path.
		transform.ExChild("intruduce_bg").ExChild("lb").ExSetLabel(string.Empty);
		GlobalMonoSingleton<SceneManager>.Instance.LoadScene(SceneType.FetterScene);
	Debug.Log("Event : OnClick_close_btn");
		yield break;

	}


	/// <summary>
	/// A successful reply redraws only the letter area, not the profile. A failure hands err to
	/// HandleLog instead of opening an error box.
	/// </summary>
	private void GetMailRetOver(bool bsucc, string err)
	{
        XLua.DelegateBridge hotfix = __Hotfix0_GetMailRetOver;
        if(hotfix != null){
             hotfix.__Gen_Delegate_Imp739(this,  bsucc,  err);
            return;
        }


		if (bsucc)
		{
			RefreshLetters();
		}
		else
		{
			MessageBoxHelper.HandleLog(err);
		}
	}

	/// <summary>
	/// Handled the same way as GetMailRetOver.
	/// </summary>
	private void SaveMailRetOver(bool bsucc, string err)
	{
        XLua.DelegateBridge hotfix = __Hotfix0_SaveMailRetOver;
        if(hotfix != null){
             hotfix.__Gen_Delegate_Imp739(this,  bsucc,  err);
            return;
        }


		if (bsucc)
		{
			RefreshLetters();
		}
		else
		{
			MessageBoxHelper.HandleLog(err);
		}
	}

	private IEnumerator OnClick_intruduce_bg(Hashtable param)
	{
        XLua.DelegateBridge hotfix = __Hotfix0_OnClick_intruduce_bg;
        if(hotfix != null){
             return hotfix.__Gen_Delegate_Imp490(this,  param);
        }


		return OnClickIntruduceBgRoutine();
	}

	/// <summary>
	/// The letter is edited in another scene, so this scene is replaced rather than overlaid.
	/// </summary>
	private IEnumerator OnClickIntruduceBgRoutine()
	{
		GlobalMonoSingleton<MusicManager>.Instance.PlaySE("Common/click");
		GlobalMonoSingleton<SceneManager>.Instance.LoadScene(SceneType.FetterWriteScene);
		yield break;
	}

	private IEnumerator OnClick_ok_btn(Hashtable param)
	{
        XLua.DelegateBridge hotfix = __Hotfix0_OnClick_ok_btn;
        if(hotfix != null){
             return hotfix.__Gen_Delegate_Imp490(this,  param);
        }


		return OnClickOkBtnRoutine();
	}

	/// <summary>
	/// The check uses the cleaned content, the same test RefreshLetters applies before showing
	/// text.
	/// </summary>
	private IEnumerator OnClickOkBtnRoutine()
	{
		GlobalMonoSingleton<MusicManager>.Instance.PlaySE("Common/click");
		var tmpLabel = RoleModel.ClearName(Singleton<PlayerData>.Instance.fetterData.myFetterItem.fetterDetailItem.content);
		if (string.IsNullOrEmpty(tmpLabel))
		{
			// With nothing to send, the notice shows only the fixed label ids 526 and 527.
			FetterNoticeUI openWindow = GlobalMonoSingleton<WindowManager>.Instance.OpenWindow<FetterNoticeUI>();
			openWindow.Refresh(526, 527);
		}
		else
		{
			FetterNoticeUI openWindow = GlobalMonoSingleton<WindowManager>.Instance.OpenWindow<FetterNoticeUI>();
			// The price and currency come from the same FetterLetters(1, letterStyle) entry, which
			// is looked up twice.
			var tmpPriceContent = (GameConfig.FetterLetters(1, Singleton<PlayerData>.Instance.fetterData.myFetterItem.fetterDetailItem.letterStyle)).price;
			var tmpCurrency = string.Empty;
			switch ((GameConfig.FetterLetters(1, Singleton<PlayerData>.Instance.fetterData.myFetterItem.fetterDetailItem.letterStyle)).currency)
			{
				// Currency 0 shows its label without the price. Currencies 1 and 2 put the price
				// before their unit label. Any other currency leaves tmpCurrency empty.
				case 0:
					tmpCurrency = LanguageModel.GetLabel(3000052);
					break;
				case 1:
					tmpCurrency = tmpPriceContent + LanguageModel.GetLabel(205);
					break;
				case 2:
					tmpCurrency = tmpPriceContent + LanguageModel.GetLabel(40);
					break;
			}
			// The second argument is the FriendsConst(1, 2) value followed by label 205. It does
			// not depend on the letter style.
			openWindow.RefreshParm(528, (GameConfig.FriendsConst(1, 2)).value + LanguageModel.GetLabel(205), tmpCurrency);
		}
		yield break;

	}
	#endregion

 




	/// <summary>
	/// Parent of the per-style sprites. It is toggled in step with letter_style_root.
	/// </summary>
	private Transform sp_root;

	private Transform letter_style_root;


		
#region Gen_Hotfix



        /// <summary>
        /// Unlike the other bridges, this one does not return early, though the constructor has no
        /// body after it anyway.
        /// </summary>
        private static XLua.DelegateBridge _c__Hotfix0_ctor;
        public FetterDetailScene()
        {
            XLua.DelegateBridge fd_c__Hotfix0_ctor = _c__Hotfix0_ctor;
            if (fd_c__Hotfix0_ctor != null)
            {
                fd_c__Hotfix0_ctor.__Gen_Delegate_Imp4(this);
            }
        }


        private static XLua.DelegateBridge __Hotfix0_Init;
        /// <summary>
        /// These private wrappers call the base-class lifecycle methods directly, bypassing this
        /// class's overrides and their bridge checks.
        /// </summary>
        private void BaseInit()
        {
            base.Init();
        }

        private static XLua.DelegateBridge __Hotfix0_Open;
        private void BaseOpen()
        {
            base.Open();
        }

        private static XLua.DelegateBridge __Hotfix0_Close;
        private void BaseClose()
        {
            base.Close();
        }


        private static XLua.DelegateBridge __Hotfix0_UnInit;
        private void BaseUnInit()
        {
            base.UnInit();
        }

        private static XLua.DelegateBridge __Hotfix0_Refresh;
        private void BaseRefresh()
        {
            base.Refresh();
        }


        /// <summary>
        /// While one of these static fields is null, the matching method runs its own C# body.
        /// </summary>
        private static XLua.DelegateBridge __Hotfix0_RefreshUI;

        private static XLua.DelegateBridge __Hotfix0_RefreshLetters;

        private static XLua.DelegateBridge __Hotfix0_FriendsMailSendOver;

        private static XLua.DelegateBridge __Hotfix0_OnClick_letters_btn;

        private static XLua.DelegateBridge __Hotfix0_OnClick_close_btn;

        private static XLua.DelegateBridge __Hotfix0_GetMailRetOver;

        private static XLua.DelegateBridge __Hotfix0_SaveMailRetOver;

        private static XLua.DelegateBridge __Hotfix0_OnClick_intruduce_bg;

        private static XLua.DelegateBridge __Hotfix0_OnClick_ok_btn;

 

#endregion
}
