/*
 * Drives the login screen: it picks which login panel to show from the configured channel and any
 * saved account, runs the chosen login, registration or reset, and moves to the next scene when
 * the LoginModel events report back. Every login button first checks that the terms are accepted
 * and, where it applies, validates the account and password. It then calls RequestGate, which
 * hides the panel, resolves the gate server and shows the notice. Only after that does it hand off
 * to a LoginModel call. The results come back through handlers that Open subscribes and Close
 * removes.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public class LoginScene : SceneBase
{
	private BetterTransform m_loginRoot;
	private UIInput m_loginAcc;
	private UIInput m_loginPsw;
	/// <summary>
	/// Starts as agreed. Clearing it makes CheckLogin block every login button until the player
	/// agrees again.
	/// </summary>
	private bool m_clause = true; // 是否同意服务条款

	public override void Init()
	{
		base.Init();

		string[] arr = new string[]
		{
			"normal_login",
			"login_tab_group",
		};
		// The node lookups below rely on these names, so a node that GetNode, GetChild or
		// m_loginRoot uses must be listed here.
		ParserNeedTrans(arr);

		m_loginAcc = GetNode("normal_login").GetChild("account").GetComponetInChild<UIInput>();
		m_loginPsw = GetNode("normal_login").GetChild("password").GetComponetInChild<UIInput>();

		m_loginRoot = GetNode("login_tab_group");
	}

	public override void Open()
	{
		base.Open();

		// Each += here has a matching -= in Close. Without that, reopening the scene would add the
		// handlers again and one result would run them twice.
		LoginModel.OnRegisterOver += OnRegister;
		LoginModel.OnLoginOver += OnLogin;
		LoginModel.OnResetPasswordOver += OnResetPassword;
		LoginModel.OnGetRoleBaseInfo += OnGetRoleBaseInfo;

		Refresh();
	}

	public override void Close()
	{
		base.Close();

		LoginModel.OnRegisterOver -= OnRegister;
		LoginModel.OnLoginOver -= OnLogin;
		LoginModel.OnResetPasswordOver -= OnResetPassword;
		LoginModel.OnGetRoleBaseInfo -= OnGetRoleBaseInfo;
	}

	public override void UnInit()
	{
		base.UnInit();
	}

	public override void Refresh()
	{
		base.Refresh();

		RefreshClause();

		RefreshLoginPattern();

		RefreshVersion();

		m_loginRoot.active = true;

		// The manual tab switch is shown only in non-release builds.
		GetNode("change_tab_btn").active = !Singleton<AppConfig>.Instance.isRelease;

		GlobalMonoSingleton<WindowManager>.Instance.OpenWindow(WindowDef.NoteUI);
	}

	void OnRegister(bool succ, string err)
	{
		// The panel was hidden by RequestGate, so it is shown again whatever the result.
		m_loginRoot.active = true;

		if (succ)
		{
			MessageBoxHelper.HandleLog("注册账号成功");
		} 
		else 
		{
			MessageBoxHelper.HandleLog(err);
		}
	}
	void OnLogin(bool succ, string err)
	{
		if (succ)
		{
			// A new account with no role goes to GuideScene. An existing one first fetches role
			// info, and OnGetRoleBaseInfo then loads OutdoorScene.
			if (!RoleModel.IsHaveRole()) // 未创建角色
			{
                GlobalMonoSingleton<SceneManager>.Instance.LoadScene(SceneType.GuideScene);
			}
			else
			{
				LoginModel.GetRoleBaseInfoReq();
			}
		}
		else
		{
			// The panel is shown again only on failure. On success the scene changes, so it stays
			// hidden.
			m_loginRoot.active = true;

			MessageBoxHelper.HandleLog(err);
		}
	}
	void OnGetRoleBaseInfo(bool succ, string err)
	{
		if (succ)
		{
            GlobalMonoSingleton<SceneManager>.Instance.LoadScene(SceneType.OutdoorScene);

			Debug.Log("角色ID : " + Singleton<PlayerData>.Instance.role.roleId);
		}
		else
		{
			MessageBoxHelper.HandleLog(err);
		}
	}
	void OnResetPassword(bool succ, string err)
	{
		MessageBoxParam data = new MessageBoxParam();
		data.type = MessageBoxType.MB_Ok;

		if (succ)
		{
			data.content = "重置密码成功";
		}
		else
		{
			data.content = err;
		}

		GlobalMonoSingleton<WindowManager>.Instance.OpenWindow(WindowDef.MessageBoxUI , data);
	}

	public void OnAccountChange()
	{
		
	}
	public void OnPasswordChange()
	{
		
	}

	void RefreshClause()
	{
		var clauseRoot = GetNode("clause_root").transform;
		// Tab 0 shows the agreed state and tab 1 the not-agreed state.
		clauseRoot.ExSetTab(m_clause ? 0 : 1);
	}
	void RefreshLoginPattern()
	{
		// Four channels use the account-based panel, yyb has its own fixed pattern, and every
		// other channel gets the SDK pattern. For example, uc with no saved account ends on tab 1
		// with pattern3.
		if (Singleton<AppConfig>.Instance.channel == Channel.official ||
		    Singleton<AppConfig>.Instance.channel == Channel.ios ||
		    Singleton<AppConfig>.Instance.channel == Channel.taptap ||
			Singleton<AppConfig>.Instance.channel == Channel.uc)
		{
			RefreshCommonLoginPattern();
		}
		else if(Singleton<AppConfig>.Instance.channel == Channel.yyb)
		{
			RefreshYYBPattern();
		}
		else
		{
			RefreshSDKPattern();
		}
	}
	void RefreshCommonLoginPattern()
	{
		// 获取上次登陆的账号
		AccountInfo lastLogin = LoginModel.GetLastLoginAccount(); 
		string account = lastLogin.account;
		string password = lastLogin.passwdMD5;
		string roleID = lastLogin.roleID.ToString();

		// 存在账号
		if (!string.IsNullOrEmpty(account)
		    && (lastLogin.roleID != -1))
		{
			m_loginAcc.value = account;
			Transform loginTabRoot = m_loginRoot.SetTab(2);
			loginTabRoot.ExChild("account_root").ExSetLabel("ID:     " + roleID);
		}		
		else
		{
			Transform loginTabRoot = m_loginRoot.SetTab(1);
			// Only taptap, official, ios and uc reach this method, so each gets its own pattern
			// here.
			if (Singleton<AppConfig>.Instance.channel == Channel.taptap)
			{
				loginTabRoot.ExSetTab("pattern1");
			}
			else if (Singleton<AppConfig>.Instance.channel == Channel.official
		    || Singleton<AppConfig>.Instance.channel == Channel.ios)
			{
				loginTabRoot.ExSetTab("pattern2");
			} 
			else if (Singleton<AppConfig>.Instance.channel == Channel.uc)
			{
				loginTabRoot.ExSetTab("pattern3");
			}
		}
	}
	private void RefreshSDKPattern()
	{
		Transform loginTabRoot = m_loginRoot.SetTab(1);
		loginTabRoot.ExSetTab("pattern0");
	}

	private void RefreshYYBPattern()
	{
		Transform loginTabRoot = m_loginRoot.SetTab(1);
		loginTabRoot.ExSetTab("pattern2");
	}

	void RefreshVersion()
	{
		GetNode("client_version").GetChild("version_name").label = "V." + Singleton<AppConfig>.Instance.versionName;
		GetNode("client_version").GetChild("channel_code").label = "C." + Singleton<AppConfig>.Instance.channelCode;
	}
	bool CheckLogin()
	{
		// When terms are not agreed, this click returns false. The dialog callback only sets the
		// agreement, so the player must press the button again to log in.
		if (!m_clause)
		{
			// 请阅读并同意《服务协议》
			MessageBoxHelper.HandleLog(LanguageModel.GetLabel(374), () => 
			{
				m_clause = true;

				RefreshClause();
			});
		}

		return m_clause;
	}
	bool CheckAccount(string str)
	{
		bool result = LoginModel.CheckAccountLegal(str);
		if (!result)
		{
			MessageBoxHelper.HandleLog("account is not legal!!!");
		}

		return result;
	}
	bool CheckPassword(string str)
	{
		bool result = LoginModel.CheckPasswordLegal(str);
		if (!result)
		{
			MessageBoxHelper.HandleLog("password is not legal!!!");
		}

		return result;
	}
	void RequestGate(Action onComplete)
	{
		// The panel stays hidden during the gate request. WaitShowLoginBtn shows it again after
		// three seconds even if the request is still running.
		m_loginRoot.active = false;
		StartCoroutine(WaitShowLoginBtn());

		StartCoroutine(RequestGateProgress(
		(string err) =>
		{
			// A non-empty error goes through OnLogin's failure path, which shows the panel and the
			// message. onComplete runs only on success.
			if (!string.IsNullOrEmpty(err))
			{
				OnLogin(false, err);
			}
			else if (onComplete != null)
			{
				onComplete();
			}
		}));
	}

	IEnumerator WaitShowLoginBtn() 
	{
		yield return new WaitForSeconds(3);

		m_loginRoot.active = true;
	}
	IEnumerator RequestGateProgress(Action<string> onComplete)
	{
		// 检测大区入口配置
		string text = null;

		bool traffic = true;
		// With patching off, no request is made and the coroutine finishes in its first step, so
		// onComplete runs at once with a null text.
		if (GameConfig.ENABLE_GAME_PATCH)
		{
			string version = Singleton<AppConfig>.Instance.gameVersion.ToString();
			string channel = Singleton<AppConfig>.Instance.channel.ToString();
			string androidTest = GlobalMonoSingleton<DecompressAssetBundle>.Instance.GetDir();
			string url = "http://gate.example/GetGateUrlTest.jsp?" + 
						"&version=" + version + 
						"&channel=" + channel +
						"&androidTest=" + androidTest;

			using (WWW www = new WWW(url))
			{
				yield return www;

				// A network error sets a localized message. That message both stops the notice
				// window below and ends up in OnLogin as a failure.
				if (!string.IsNullOrEmpty(www.error))
				{
					Debug.Log(www.error);
					text = LanguageModel.GetLabel(363); 
				}
				else
				{
					JsonObject jsObj = new JsonObject(www.text);
					if (jsObj != null)
					{
						// The gate and log addresses from the JSON response overwrite GameConfig
						// and are saved before the traffic flag is checked. They are updated even
						// when the server reports maintenance.
						GameConfig.GATE_SVR_HOST  = jsObj["gateUrl"].str;
						GameConfig.GATE_SVR_PORT  = jsObj["gatePort"].i;
						GameConfig.LOG_SVR_HOST   = jsObj["logUrl"].str;
						GameConfig.LOG_SVR_PORT   = jsObj["logPort"].i;
						GameConfig.LoadGateSvrToDB();

						// A traffic value of "0" means the service is under maintenance, which
						// blocks the login with a localized message.
						if (jsObj["traffic"].str == "0")
						{
							// 服务器维护中
							text = LanguageModel.GetLabel(368); 
							traffic = false;
						}
					}
				}
			}
		}

		// 大区入口正常，检测补丁配置
		if (string.IsNullOrEmpty(text) && traffic)
		{
			// This default AMT_NULL message with a localized caption is used when the basic info
			// fails to load or has no message list.
			AppMsg appMsg = new AppMsg();
			appMsg.TypeID = (uint)AppMsgType.AMT_NULL;
			appMsg.Caption = LanguageModel.GetLabel(364);

			if (BasicInfoCache.LoadBasicInfo() && BasicInfoCache.AppMsgs != null)
			{
				for (int i = 0; i < BasicInfoCache.AppMsgs.Count; ++i)
				{
					appMsg = BasicInfoCache.AppMsgs[i];
					// The first entry whose TypeID is AMT_NOTICE ends the search.
					if (appMsg != null && appMsg.TypeID == (uint)AppMsgType.AMT_NOTICE)
					{
                        break;
					}
				}
			}

			GlobalMonoSingleton<WindowManager>.Instance.OpenWindow(WindowDef.LoginNoteUI, appMsg);
		}

		if (onComplete != null)
		{
			// An empty or null text means success. RequestGate's callback uses it to choose
			// between the error path and the LoginModel call.
			onComplete(text);
		}

		yield break;
	}

	IEnumerator OnClick_kefu_btn(Hashtable param)
	{
		GlobalMonoSingleton<MusicManager>.Instance.PlaySE("Common/click");
		GlobalMonoSingleton<WindowManager>.Instance.OpenWindow(WindowDef.CustomerSvrUI);

		yield break;
	}
	IEnumerator OnClick_login_out_root(Hashtable param)
	{
		GlobalMonoSingleton<MusicManager>.Instance.PlaySE("Common/click");
		// After the saved account is cleared, RefreshLoginPattern falls through to the no-account
		// patterns.
		LoginModel.ClearLastLogin();
		RefreshLoginPattern();

		yield break;
	}
	IEnumerator OnClick_quick_btn(Hashtable param)
	{
		Debug.Log("Event : OnClick_quick_btn");

		GlobalMonoSingleton<MusicManager>.Instance.PlaySE("Common/click");
		if (CheckLogin())
		{
			RequestGate(() =>
			{
				LoginModel.Relogin();
			});
		}

		yield break;
	}
	IEnumerator OnClick_sdk_login_btn(Hashtable param)
	{
		GlobalMonoSingleton<MusicManager>.Instance.PlaySE("Common/click");
		if (CheckLogin())
		{
			RequestGate(() =>
			{
				LoginModel.SDKLogin();
			});
		}

		yield break;
	}
	IEnumerator OnClick_visitors_login_btn(Hashtable param)
	{
		GlobalMonoSingleton<MusicManager>.Instance.PlaySE("Common/click");
		if (CheckLogin())
		{
			RequestGate(() =>
			{
				LoginModel.GuestLogin();
			});
		}

		yield break;
	}
	IEnumerator OnClick_phone_login_btn(Hashtable param)
	{
		Debug.Log("Event : OnClick_phone_login_btn");

		GlobalMonoSingleton<MusicManager>.Instance.PlaySE("Common/click");
		if (CheckLogin())
		{
			RequestGate(() =>
			{
				LoginModel.SMSLogin();
			});
		}

		yield break;
	}
	IEnumerator OnClick_wx_login_btn(Hashtable param)
	{
		GlobalMonoSingleton<MusicManager>.Instance.PlaySE("Common/click");
		if (CheckLogin())
		{
			RequestGate(() =>
			{
				LoginModel.WXLogin();
			});
		}

		yield break;
	}
	IEnumerator OnClick_qq_login_btn(Hashtable param)
	{
		GlobalMonoSingleton<MusicManager>.Instance.PlaySE("Common/click");
		if (CheckLogin())
		{
			RequestGate(() =>
			{
				LoginModel.QQLogin();
			});
		}

		yield break;
	}
	IEnumerator OnClick_clause_label_btn(Hashtable param)
	{
		GlobalMonoSingleton<MusicManager>.Instance.PlaySE("Common/click");
		GlobalMonoSingleton<WindowManager>.Instance.OpenWindow(WindowDef.ClauseDetailUI);

		yield break;
	}
	IEnumerator OnClick_clause_ok_btn(Hashtable param)
	{
		GlobalMonoSingleton<MusicManager>.Instance.PlaySE("Common/click");
		// The checkbox toggles the agreement in both directions, and RefreshClause updates its
		// display.
		m_clause = !m_clause;

		RefreshClause();

		yield break;
	}
	IEnumerator OnClick_change_tab_btn(Hashtable param)
	{
		GlobalMonoSingleton<MusicManager>.Instance.PlaySE("Common/click");
		// If the account and password panel is active, the channel pattern is restored. Otherwise
		// tab 0 is selected.
		bool active = m_loginRoot.GetChild("normal_login").active;
		if (active)
		{
			RefreshLoginPattern();
		}
		else
		{
			m_loginRoot.SetTab(0);
		}

		yield break;
	}
	IEnumerator OnClick_register_btn(Hashtable param)
	{
		GlobalMonoSingleton<MusicManager>.Instance.PlaySE("Common/click");
		string account = m_loginAcc.value;
		// Either validation failing stops the handler before RequestGate, so the panel is never
		// hidden.
		if (!CheckAccount(account))
		{
			yield break;
		}

		string password = m_loginPsw.value;
		if (!CheckPassword(password))
		{
			yield break;
		}

		RequestGate(() =>
		{
			LoginModel.RegisterAccount(account, password);
		});

		yield break;
	}
	IEnumerator OnClick_confirm_btn(Hashtable param)
	{
		GlobalMonoSingleton<MusicManager>.Instance.PlaySE("Common/click");
		string account = m_loginAcc.value;
		if (!CheckAccount(account))
		{
			yield break;
		}

		string password = m_loginPsw.value;
		if (!CheckPassword(password))
		{
			yield break;
		}

		RequestGate(() =>
		{
			// The false flag is passed with the typed password. The md5 button below passes true.
			LoginModel.Login(account, password, false);
		});

		yield break;
	}
	IEnumerator OnClick_md5_confirm_btn(Hashtable param)
	{
		GlobalMonoSingleton<MusicManager>.Instance.PlaySE("Common/click");
		string account = m_loginAcc.value;
		string password = m_loginPsw.value;
			
		// This path calls RequestGate directly, without the account and password checks the other
		// two form buttons run.
		RequestGate(() =>
		{
			LoginModel.Login(account, password, true);
		});

		yield break;
	}
}
