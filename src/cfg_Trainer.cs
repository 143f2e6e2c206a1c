/*
 * Holds one trainer config row in readonly fields: name, NameLbId, UpGradeExp and SceneCapicity,
 * with an xLua hotfix hook.
 */
using XLua;

public class cfg_Trainer
{
	public readonly int  id;
	public readonly string  name;
	public readonly int  NameLbId;
	public readonly int  UpGradeExp;
	public readonly int  SceneCapicity;
	

	public cfg_Trainer()
	{
        if (_c__Hotfix0_ctor != null) { _c__Hotfix0_ctor.__Gen_Delegate_Imp4(this); return; }
	}


	private static DelegateBridge _c__Hotfix0_ctor;
}
