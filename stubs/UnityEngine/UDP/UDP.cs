// Stand-in for Unity's distribution-portal store (UDP) and its Android purchase callbacks: a store that answers unpaid.
using System;
using System.Collections.Generic;
using System.Text.Json;

namespace UnityEngine.UDP
{
    public class AppInfo
    {
        public string AppSlug, ClientId, ClientKey, RSAPublicKey;
    }

    public class UserInfo
    {
        public string Channel, UserId, UserLoginToken;
    }

    public class ProductInfo
    {
        public string ProductId, Title, Description, Price, Currency;
    }

    public class PurchaseInfo
    {
        public string ProductId, GameOrderId, OrderQueryToken, DeveloperPayload, StorePurchaseJsonString;
    }

    public interface IInitListener
    {
        void OnInitialized(UserInfo userInfo);
        void OnInitializeFailed(string message);
    }

    public interface IPurchaseListener
    {
        void OnPurchase(PurchaseInfo purchaseInfo);
        void OnPurchaseFailed(string message, PurchaseInfo purchaseInfo);
        void OnQueryInventory(Inventory inventory);
        void OnPurchaseConsumeFailed(string message, PurchaseInfo purchaseInfo);
    }

    public class Inventory
    {
        readonly Dictionary<string, PurchaseInfo> m_purchases = new Dictionary<string, PurchaseInfo>();
        readonly Dictionary<string, ProductInfo> m_products = new Dictionary<string, ProductInfo>();
        public PurchaseInfo GetPurchaseInfo(string productId) { return productId != null && m_purchases.TryGetValue(productId, out var p) ? p : null; }
        public ProductInfo GetProductInfo(string productId) { return productId != null && m_products.TryGetValue(productId, out var p) ? p : null; }
        public bool HasPurchase(string productId) { return productId != null && m_purchases.ContainsKey(productId); }
        public bool HasProduct(string productId) { return productId != null && m_products.ContainsKey(productId); }
        public IDictionary<string, PurchaseInfo> GetPurchaseDictionary() { return m_purchases; }
        public IDictionary<string, ProductInfo> GetProductDictionary() { return m_products; }
        public IList<ProductInfo> GetProductList() { return new List<ProductInfo>(m_products.Values); }
        public List<PurchaseInfo> GetPurchaseList() { return new List<PurchaseInfo>(m_purchases.Values); }
    }

    // No store is reachable headless: it starts, lists nothing, and every purchase ends unpaid.
    public class StoreService
    {
        public static string StoreName { get { return null; } }
        /// <summary>
        /// Here the listener is called back at once, inside Initialize, with only Channel set, and
        /// appInfo is never read; Unity's UDP answers only after the store has initialised.
        /// </summary>
        public static void Initialize(IInitListener listener, AppInfo appInfo = null) { listener.OnInitialized(new UserInfo { Channel = "headless" }); }
        public static void Purchase(string productId, string developerPayload, string extra, IPurchaseListener listener)
        {
            listener.OnPurchaseFailed("unpaid: no store", new PurchaseInfo { ProductId = productId, DeveloperPayload = developerPayload });
        }
        public static void QueryInventory(IPurchaseListener listener) { listener.OnQueryInventory(new Inventory()); }
        public static void QueryInventory(List<string> productIds, IPurchaseListener listener) { listener.OnQueryInventory(new Inventory()); }
        /// <summary>
        /// Consuming always reports failure here, whatever purchase is passed, where Unity's UDP
        /// consumes the purchase through the store.
        /// </summary>
        public static void ConsumePurchase(PurchaseInfo purchase, IPurchaseListener listener) { listener.OnPurchaseConsumeFailed("nothing to consume", purchase); }
        public static void ConsumePurchase(List<PurchaseInfo> purchases, IPurchaseListener listener)
        {
            foreach (var p in purchases) ConsumePurchase(p, listener);
        }
        /// <summary>
        /// Both overloads do nothing here; in Unity's UDP they turn the SDK's debug logging on or
        /// off.
        /// </summary>
        public static void EnableDebugLogging(bool enable) { }
        public static void EnableDebugLogging(bool enable, string tag) { }
    }

    // The Android side's answer to initialisation, handed on to the listener (result 0 is success).
    public class InitLoginForwardCallback
    {
        readonly IInitListener m_listener;
        public InitLoginForwardCallback(IInitListener listener) { m_listener = listener; }
        public void onInitFinished(int resultCode, string message, AndroidJavaObject javaObject)
        {
            if (resultCode == 0) m_listener.OnInitialized(new UserInfo());
            else m_listener.OnInitializeFailed(message);
        }
    }
}

namespace UnityEngine.UDP.Common
{
    public class MiniJson
    {
        public static string JsonEncode(object json) { return JsonSerializer.Serialize(json); }
        public static Dictionary<string, object> JsonDecode(string json)
        {
            using (var doc = JsonDocument.Parse(json))
                return doc.RootElement.ValueKind == JsonValueKind.Object ? (Dictionary<string, object>)Plain(doc.RootElement) : null;
        }
        static object Plain(JsonElement e)
        {
            switch (e.ValueKind)
            {
                case JsonValueKind.Object:
                    var d = new Dictionary<string, object>();
                    foreach (var p in e.EnumerateObject()) d[p.Name] = Plain(p.Value);
                    return d;
                case JsonValueKind.Array:
                    var l = new List<object>();
                    foreach (var i in e.EnumerateArray()) l.Add(Plain(i));
                    return l;
                case JsonValueKind.String: return e.GetString();
                case JsonValueKind.Number: return e.TryGetInt64(out long n) ? (object)n : e.GetDouble();
                case JsonValueKind.True: return true;
                case JsonValueKind.False: return false;
                default: return null;
            }
        }
    }
}

namespace UnityEngine.ChannelPurchase
{
    public class PurchaseInfo
    {
        public string productCode { get; set; }
        public string gameOrderId { get; set; }
        public string orderQueryToken { get; set; }
        public string developerPayload { get; set; }
    }

    public interface IPurchaseListener
    {
        void OnPurchase(PurchaseInfo purchaseInfo);
        void OnPurchaseFailed(string message, PurchaseInfo purchaseInfo);
    }

    // Handed the Android channel's purchase callbacks; off Android none arrive, and a confirmation alone is no payment.
    public class PurchaseForwardCallback
    {
        readonly IPurchaseListener m_listener;
        public PurchaseForwardCallback(IPurchaseListener listener) { m_listener = listener; }
        public void onPurchaseFinished(int transactionId, AndroidJavaObject purchaseInfo) { m_listener.OnPurchaseFailed("unpaid: " + transactionId, new PurchaseInfo()); }
        public void onReceiptValidated(int transactionId, AndroidJavaObject purchaseInfo) { m_listener.OnPurchaseFailed("unpaid: " + transactionId, new PurchaseInfo()); }
        public void onPurchaseConfirmed(int transactionId, string gameOrderId) { m_listener.OnPurchaseFailed("unpaid: " + transactionId, new PurchaseInfo { gameOrderId = gameOrderId }); }
    }
}
