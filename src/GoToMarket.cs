/*
 * Maps a distribution channel to one static Java helper method by name and returns the boolean the
 * Java side reports. Channels without a helper, and any unlisted enum value, return false without
 * calling into Java.
 */
using UnityEngine;
using XLua;

public class GoToMarket {

    /// <summary>
    /// Built in the static initializer, so it is constructed on first use of any member of this
    /// class.
    /// </summary>
    static AndroidJavaObject m_jo = new AndroidJavaObject("com.pelsalia.util.MarketUtil");

    /// <summary>
    /// Returns true only when the Java call made for the channel returns true; for example official
    /// and ios return false at once, with no Java call. The private helpers below do not check m_jo
    /// themselves and rely on the null check here.
    /// </summary>
    public static bool ToMarket(Channel channel)
    {
        if (m_jo == null)
            return false;
        switch (channel)
        {
            case Channel.official:
                return false;
            case Channel.taptap:
                return GoToTaptap();
            case Channel.ios:
                return false;
            case Channel.nubia:
                return GoToNubia();
            case Channel.vivo:
                return GoToVivo();
            case Channel.oppo:
                return GoToOppo();
            case Channel._4399:
                return GoTo4399();
            case Channel.yyb:
                return GoToYYB();
            case Channel.xiaomi:
                return GoToXiaomi();
            case Channel.bilibili:
                return GoToBilibili();
            case Channel.mz:
                return GoToMz();
            case Channel.lenovo:
                return GoToLenovo();
            case Channel.uc:
                return GoToUc();
            case Channel.bdphone:
                return GoToBaidu();
            // bdphone and bdduoku both go through GoToBaidu, so the two channels reach the same
            // Java call.
            case Channel.bdduoku:
                return GoToBaidu();
            case Channel._360:
                return GoTo360();
            case Channel.coolpad:
                return GoToCoolpad();
            case Channel.meitu:
                return false;
            case Channel.jrtt:
                return GoToJrtt();
            default:
                // Enum values not listed above fall through to the final false.
                break;
        }

        return false;
    }

	/// <summary>
	/// Each helper calls one static boolean Java method by its string name, so that name must match
	/// the Java method exactly for the bridge call to succeed at run time.
	/// </summary>
	static bool GoToYYB()
    {
        return m_jo.CallStatic<bool>("goToYYB");
    }

    static bool GoTo360()
    {
        return m_jo.CallStatic<bool>("goTo360");
    }

    static bool GoToXiaomi()
    {
        return m_jo.CallStatic<bool>("goToXiaomi");
    }

    static bool GoToTaptap()
    {
        return m_jo.CallStatic<bool>("goToTaptap");
    }

    static bool GoToNubia()
    {
        return m_jo.CallStatic<bool>("goToNubia");
    }

    static bool GoToVivo()
    {
        return m_jo.CallStatic<bool>("goToVivo");
    }

    static bool GoToOppo()
    {
        return m_jo.CallStatic<bool>("goToOppo");
    }

    static bool GoTo4399()
    {
        return m_jo.CallStatic<bool>("goTo4399");
    }

    static bool GoToBilibili()
    {
        return m_jo.CallStatic<bool>("goToBilibili");
    }

    static bool GoToLenovo()
    {
        return m_jo.CallStatic<bool>("goToLenovo");
    }

    static bool GoToUc()
    {
        return m_jo.CallStatic<bool>("goToUc");
    }

    static bool GoToBaidu()
    {
        return m_jo.CallStatic<bool>("goToBaidu");
    }

    static bool GoToCoolpad()
    {
        return m_jo.CallStatic<bool>("goToCoolpad");
    }

    static bool GoToJrtt()
    {
        return m_jo.CallStatic<bool>("goToJrtt");
    }

    static bool GoToMz()
    {
        return m_jo.CallStatic<bool>("goToMz");
    }
}
