/*
 * A package-notice entry point whose constructor and PushMessage have no behavior of their own;
 * each runs only when its static xLua DelegateBridge field has been assigned.
 */
using XLua;

public class LocalNoticeMessage : object
{
	public LocalNoticeMessage()
	{
		DelegateBridge __Hotfix0_ctor = _c__Hotfix0_ctor;
		if (__Hotfix0_ctor != null) {
			__Hotfix0_ctor.__Gen_Delegate_Imp4 (this);
		}
	}

	public static void PushMessage(NoticeMessageType type)
	{
		DelegateBridge __Hotfix0_PushMessage = LocalNoticeMessage.__Hotfix0_PushMessage;
		if (__Hotfix0_PushMessage != null) {
			__Hotfix0_PushMessage.__Gen_Delegate_Imp630 (type);
			return;
		}
	}

	private static DelegateBridge _c__Hotfix0_ctor;

	private static DelegateBridge __Hotfix0_PushMessage;
}
