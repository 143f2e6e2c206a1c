/*
 * Holds one treasure config row in readonly fields, from name and Gid to AreaId and eDirection,
 * with a constructor an xLua hotfix can replace.
 */
using XLua;

public class cfg_Treasure
{
	public readonly int  id;
	public readonly string  name;
	public readonly int  Gid;
	public readonly int  NameLbId;
	public readonly int  DesLbId;
	public readonly int  AreaId;
	public readonly int  eDirection;
	

	public cfg_Treasure()
	{
        if (_c__Hotfix0_ctor != null) { _c__Hotfix0_ctor.__Gen_Delegate_Imp4(this); return; }
	}


	private static DelegateBridge _c__Hotfix0_ctor;
}
