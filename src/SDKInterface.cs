/// <summary>
/// The channel SDK as the game sees it. PPSDKProxy and ChannelAdsPlugin reach it through
/// Instance, which is SDKInterfaceDefault: no channel SDK is built in.
/// </summary>
public abstract class SDKInterface
{
	public delegate void LoginHandler(string data);
	public delegate void LogoutHandler();
	public delegate void ExitGameHandler();
	public delegate void PayHandler(string data);
	public delegate void AdsHandler(string data);

	public event LoginHandler OnLogin;
	public event LogoutHandler OnLogout;
	public event ExitGameHandler OnExitGame;
	public event AdsHandler OnAdsHandler;

	private static SDKInterface m_instance;

	public static SDKInterface Instance
	{
		get
		{
			if (m_instance == null)
				m_instance = new SDKInterfaceDefault();
			return m_instance;
		}
	}

	public abstract void Init();
	public abstract void Login();
	public abstract void LoginCustom(string customData);
	public abstract bool Logout();
	public abstract void SwitchLogin();
	public abstract void Pay(object param);
	public abstract void PlayAds();
	public abstract bool SDKExit();
	public abstract bool ShowAccountCenter();
	public abstract void SubmitGameData(object data);
	public abstract bool IsSupportAccountCenter();
	public abstract bool IsSupportExit();
	public abstract bool IsSupportLogout();
}
