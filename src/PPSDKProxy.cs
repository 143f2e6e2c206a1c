/// <summary>
/// Routes every login type through the SDKInterface singleton: the SDK type uses Login, and the
/// others pass "qq", "wx", "guest" or "sms" to LoginCustom. Exit and game-data calls are forwarded
/// to the same singleton. The constructor subscribes to its exit, login and logout events. A login
/// reply is JSON whose bSucc flag chooses between Verify with the "data" string and LoginOver with
/// "err" or a default message. Logout clears the login model and reloads the loading scene, and the
/// exit event quits the application.
/// </summary>
public class PPSDKProxy : SDKProxyBase
{
	public PPSDKProxy()
	{
		SDKInterface.Instance.OnExitGame += OnExitGame;
		SDKInterface.Instance.OnLogin += OnLogin;
		SDKInterface.Instance.OnLogout += OnLogout;
	}

	public override void SDKInit()
	{
		SDKInterface.Instance.Init();
	}

	protected override void SDKLogin(LoginType type)
	{
		switch (type)
		{
		case LoginType.SDK:
			SDKInterface.Instance.Login();
			break;
		case LoginType.QQ:
			SDKInterface.Instance.LoginCustom("qq");
			break;
		case LoginType.WX:
			SDKInterface.Instance.LoginCustom("wx");
			break;
		case LoginType.GUEST:
			SDKInterface.Instance.LoginCustom("guest");
			break;
		case LoginType.SMS:
			SDKInterface.Instance.LoginCustom("sms");
			break;
		default:
			break;
		}
	}

	public override bool IsSupportExit()
	{
		return SDKInterface.Instance.IsSupportExit();
	}

	public override bool SDKExit()
	{
		return SDKInterface.Instance.SDKExit();
	}

	public override void SubmitGameData(object data)
	{
		SDKInterface.Instance.SubmitGameData(data);
	}

	private void OnExitGame()
	{
		UnityEngine.Application.Quit();
	}

	private void OnLogin(string data)
	{
		JsonObject json = new JsonObject(data);
		bool bSucc = json.GetBool("bSucc", false);
		if (bSucc)
		{
			string logindata = json.GetString("data", string.Empty);
			Verify(logindata);
		}
		else
		{
			string err = json.GetString("err", "登录出错");
			LoginOver(false, err, null, null);
		}
	}

	private void OnLogout()
	{
		LoginModel.ExitLogin();

		GlobalMonoSingleton<SceneManager>.Instance.LoadScene(SceneType.LoadingScene, null);
	}
}
