// Stand-in for the Unity Distribution Portal store and Unity's channel purchase callbacks, as far as
// the XLua wrappers call them: no store service is here, so it does not initialize, every purchase is
// declined and the inventory is empty.
using System.Collections.Generic;
using System.Text.Json;

namespace UnityEngine.UDP
{
    public class UserInfo
    {
        public string Channel;
        public string UserId;
        public string UserLoginToken;
    }

    public class AppInfo
    {
    }

    public class ProductInfo
    {
        public string ProductId;
    }

    public class PurchaseInfo
    {
        public string ProductId;
    }

    public interface IInitListener
    {
        void OnInitialized(UserInfo userInfo);
        void OnInitializeFailed(string message);
    }

    public interface IPurchaseListener
    {
        void OnPurchaseFailed(string message, PurchaseInfo purchaseInfo);
        void OnQueryInventory(Inventory inventory);
        void OnPurchaseConsumeFailed(string message, PurchaseInfo purchaseInfo);
    }

    public class InitLoginForwardCallback
    {
        private IInitListener m_listener;

        public InitLoginForwardCallback(IInitListener listener)
        {
            m_listener = listener;
        }

        public void onInitFinished(int resultCode, string message, AndroidJavaObject javaObject)
        {
            if (resultCode == 0)
                m_listener.OnInitialized(new UserInfo());
            else
                m_listener.OnInitializeFailed(message);
        }
    }

    public class Inventory
    {
        private Dictionary<string, ProductInfo> m_products = new Dictionary<string, ProductInfo>();
        private Dictionary<string, PurchaseInfo> m_purchases = new Dictionary<string, PurchaseInfo>();

        public PurchaseInfo GetPurchaseInfo(string productId)
        {
            PurchaseInfo info;
            return m_purchases.TryGetValue(productId, out info) ? info : null;
        }

        public ProductInfo GetProductInfo(string productId)
        {
            ProductInfo info;
            return m_products.TryGetValue(productId, out info) ? info : null;
        }

        public bool HasPurchase(string productId)
        {
            return m_purchases.ContainsKey(productId);
        }

        public bool HasProduct(string productId)
        {
            return m_products.ContainsKey(productId);
        }

        public IDictionary<string, PurchaseInfo> GetPurchaseDictionary()
        {
            return m_purchases;
        }

        public IDictionary<string, ProductInfo> GetProductDictionary()
        {
            return m_products;
        }

        public IList<ProductInfo> GetProductList()
        {
            return new List<ProductInfo>(m_products.Values);
        }

        public List<PurchaseInfo> GetPurchaseList()
        {
            return new List<PurchaseInfo>(m_purchases.Values);
        }
    }

    public class StoreService
    {
        private const string NoStore = "no UDP store on this machine";

        public static string StoreName
        {
            get { return null; }
        }

        public static void Initialize(IInitListener listener, AppInfo appInfo)
        {
            listener.OnInitializeFailed(NoStore);
        }

        public static void Purchase(string productId, string developerPayload, string extra, IPurchaseListener listener)
        {
            listener.OnPurchaseFailed(NoStore, new PurchaseInfo { ProductId = productId });
        }

        public static void QueryInventory(IPurchaseListener listener)
        {
            listener.OnQueryInventory(new Inventory());
        }

        public static void QueryInventory(List<string> productIds, IPurchaseListener listener)
        {
            listener.OnQueryInventory(new Inventory());
        }

        public static void ConsumePurchase(PurchaseInfo purchase, IPurchaseListener listener)
        {
            listener.OnPurchaseConsumeFailed(NoStore, purchase);
        }

        public static void ConsumePurchase(List<PurchaseInfo> purchases, IPurchaseListener listener)
        {
            foreach (PurchaseInfo purchase in purchases)
                ConsumePurchase(purchase, listener);
        }

        public static void EnableDebugLogging(bool enable, string tag = null)
        {
        }
    }
}

namespace UnityEngine.UDP.Common
{
    public class MiniJson
    {
        public static string JsonEncode(object value)
        {
            return JsonSerializer.Serialize(value);
        }

        public static Dictionary<string, object> JsonDecode(string json)
        {
            using (JsonDocument doc = JsonDocument.Parse(json))
                return ToObject(doc.RootElement) as Dictionary<string, object>;
        }

        private static object ToObject(JsonElement e)
        {
            switch (e.ValueKind)
            {
                case JsonValueKind.Object:
                    Dictionary<string, object> table = new Dictionary<string, object>();
                    foreach (JsonProperty p in e.EnumerateObject())
                        table[p.Name] = ToObject(p.Value);
                    return table;
                case JsonValueKind.Array:
                    List<object> list = new List<object>();
                    foreach (JsonElement item in e.EnumerateArray())
                        list.Add(ToObject(item));
                    return list;
                case JsonValueKind.String:
                    return e.GetString();
                case JsonValueKind.Number:
                    long l;
                    return e.TryGetInt64(out l) ? (object)l : e.GetDouble();
                case JsonValueKind.True:
                    return true;
                case JsonValueKind.False:
                    return false;
                default:
                    return null;
            }
        }
    }
}

namespace UnityEngine.ChannelPurchase
{
    public interface IPurchaseListener
    {
        void OnPurchaseFinished(int transactionId);
        void OnReceiptValidated(int transactionId);
        void OnPurchaseConfirmed(int transactionId, string gameOrderId);
    }

    public class PurchaseInfo
    {
        public string productCode;
        public string gameOrderId;
        public string orderQueryToken;
        public string developerPayload;
    }

    public class PurchaseForwardCallback
    {
        private IPurchaseListener m_listener;

        public PurchaseForwardCallback(IPurchaseListener listener)
        {
            m_listener = listener;
        }

        public void onPurchaseFinished(int transactionId, AndroidJavaObject purchaseInfo)
        {
            m_listener.OnPurchaseFinished(transactionId);
        }

        public void onReceiptValidated(int transactionId, AndroidJavaObject purchaseInfo)
        {
            m_listener.OnReceiptValidated(transactionId);
        }

        public void onPurchaseConfirmed(int transactionId, string gameOrderId)
        {
            m_listener.OnPurchaseConfirmed(transactionId, gameOrderId);
        }
    }
}
