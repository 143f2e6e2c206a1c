/// <summary>
/// Builds payment server endpoints by adding fixed paths to NetConfig's base URL, and AiBeiPayProxy
/// passes the order and query URLs to Java.
/// </summary>
public class IAPConfig
{
    public static string GetIOSVerifyUrl()
    {
        return NetConfig.GetBaseUrl() + "IOS/VerifyOrder";
    }

    public static string GetPayUrl()
    {
        return NetConfig.GetBaseUrl() + "IAppay/PlaceAnOrder";
    }

    public static string GetQueryUrl()
    {
        return NetConfig.GetBaseUrl() + "IAppay/OrderQuery";
    }
}
