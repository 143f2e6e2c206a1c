/*
 * Pairs an id with TaskLbID in a read-only config row, and the constructor can be hotfixed.
 */
using XLua;

public class cfg_StudyTaskWord
{
	public readonly int  id;
	public readonly int  TaskLbID;
	

	public cfg_StudyTaskWord()
	{
        if (_c__Hotfix0_ctor != null) { _c__Hotfix0_ctor.__Gen_Delegate_Imp4(this); return; }
	}


	private static DelegateBridge _c__Hotfix0_ctor;
}
