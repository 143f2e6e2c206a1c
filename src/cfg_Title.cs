/*
 * Maps an id to a Gid and NameLb in a read-only config row with a hotfixable constructor.
 */
using XLua;

public class cfg_Title
{
	public readonly int  id;
	public readonly int  Gid;
	public readonly int  NameLb;
	

	public cfg_Title()
	{
        if (_c__Hotfix0_ctor != null) { _c__Hotfix0_ctor.__Gen_Delegate_Imp4(this); return; }
	}


	private static DelegateBridge _c__Hotfix0_ctor;
}
