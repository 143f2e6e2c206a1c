/*
 * Base class for login proxies. Login stores the caller's callback and type and starts the
 * platform flow through SDKLogin. Subclasses end each flow through Verify or LoginOver.
 */
using System;

public abstract class SDKProxyBase
{
    /// <summary>
    /// Overwritten on every Login, so a late result from an earlier attempt is reported to the
    /// newest callback and verified with the newest type.
    /// </summary>
    protected Action<bool, string, string, string> m_callback;
    protected LoginType m_type;

    public abstract void SDKInit();

    public virtual void Login(LoginType type, Action<bool, string, string, string> callback)
    {
        m_callback = callback;
        m_type = type;

        SDKLogin(type);
    }
    protected abstract void SDKLogin(LoginType type);

    public virtual bool SDKExit()
    {
        return false;
    }

    public virtual bool IsSupportExit()
    {
        return false;
    }

    public virtual void SubmitGameData(object data)
    {
    }

    protected virtual void Verify(string postData)
    {
        // The login type's enum value selects the verification path. LoginOver is passed as the
        // server callback, so the verification outcome reaches m_callback unchanged.
        LoginVerifyProxy.LoginVerify(Singleton<AppConfig>.Instance.channel, (int)m_type, postData, LoginOver);
    }

    protected virtual void LoginOver(bool bSucc, string err, string account, string password)
    {
        if (m_callback != null)
            m_callback(bSucc, err, account, password);
    }
}
