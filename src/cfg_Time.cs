/*
 * Holds one row of timing settings as readonly values, including the inDoorTime array.
 */
using XLua;

public class cfg_Time
{
	public readonly int  id;
	public readonly int  GrassRefreshTime;
	public readonly int  SpeaTrigTime;
	public readonly int  InHomeStateChangeLerp;
	/// <summary>
	/// An array reference, so it is null unless something fills it.
	/// </summary>
	public readonly int[]  inDoorTime;
	public readonly int  DayTime;
	public readonly int  NightTime;
	public readonly int  AdsIntervalTime;
	

	public cfg_Time()
	{
        if (_c__Hotfix0_ctor != null) { _c__Hotfix0_ctor.__Gen_Delegate_Imp4(this); return; }
	}


	private static DelegateBridge _c__Hotfix0_ctor;
}
