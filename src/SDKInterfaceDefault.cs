/*
 * Inert SDKInterface implementation: every action returns without effect, and every capability or
 * result query returns false, so callers see no account center, exit or logout support.
 */
using UnityEngine;

class SDKInterfaceDefault : SDKInterface
{
	public SDKInterfaceDefault() :base()
	{

	}

	public override void Init()
	{

	}

	public override bool IsSupportAccountCenter()
	{

		return false;
	}

	public override bool IsSupportExit()
	{

		return false;
	}

	public override bool IsSupportLogout()
	{

		return false;
	}

	public override void Login()
	{

	}

	public override void LoginCustom(string customData)
	{

	}

	public override bool Logout()
	{

		return false;
	}

	public override void Pay(object param)
	{

	}

	public override void PlayAds()
	{

	}

	public override bool SDKExit()
	{

		return false;
	}

	public override bool ShowAccountCenter()
	{

		return false;
	}

	public override void SubmitGameData(object data)
	{

	}

	public override void SwitchLogin()
	{

	}
}
