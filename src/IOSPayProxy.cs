/*
 * Runs in-app purchases through Unity IAP and confirms each one with a server. Init registers the
 * products and starts Unity IAP. OnInitialized stores the controller and re-sends any orders saved
 * earlier. DoPay records the role ID and the callback, then starts the purchase. ProcessPurchase
 * saves an Order under the PlayerPrefs key "ios_order" and posts it to the verify URL from a
 * coroutine. An order leaves that saved list only when the HTTP request ends without an error.
 * Orders that hit a network error stay saved and are sent again on the next initialization.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Text;
using TinyJSON;
using UnityEngine;
using UnityEngine.Purchasing;

public class IOSPayProxy : IStoreListener, IPayProxy
{
    /// <summary>
    /// Gives the product type for each listed ID. Any ID passed to Init that is not an exact key
    /// here is registered as Consumable.
    /// </summary>
    private static Dictionary<string, ProductType> m_productType = new Dictionary<string, ProductType>()
    {
        {"com.pelsalia.travel.5",ProductType.NonConsumable },
        {"com.pelsalia.travel.6 ",ProductType.NonConsumable },
        {"com.pelsalia.travel.7",ProductType.Subscription },
        {"com.pelsalia.travel.8 ",ProductType.Subscription }
    };
    private IStoreController m_storeController;
    private IExtensionProvider m_storeExtensionProvider;

    /// <summary>
    /// Both fields are overwritten by each DoPay call. Every verification result goes to the
    /// current callback, including results for orders re-sent from storage.
    /// </summary>
    private int m_roleID;
    private Action<bool> m_onPayCallback;

    [Serializable]
    class Order
    {
        public int roleID;
        public string transactionID;
        public string receiptData;

        public Order()
        {
        }

        /// <summary>
        /// The receipt is written under the key "receipt-data", not under the field name. This
        /// string is the exact POST body that VerifyReceipt sends.
        /// </summary>
        public string ToJson()
        {
            var json = new JsonObject(JsonNode.Type.TABLE);
            json.AddField("roleID", this.roleID);
            json.AddField("transactionID", this.transactionID);
            json.AddField("receipt-data", this.receiptData);
            return json.ToString();
        }
    }

    /// <summary>
    /// Wraps the list so that JsonUtility, which serializes objects rather than bare lists, can
    /// store it in PlayerPrefs.
    /// </summary>
    [Serializable]
    class UnCompleteOrder
    {
        public List<Order> orderList;

        public UnCompleteOrder()
        {
            orderList = new List<Order>();
        }
    }

    private List<Order> m_order;
    private UnCompleteOrder m_unComOrder;

    public IOSPayProxy()
    {
    }

    public void Init(List<string> warseIDs)
    {
        if (!this.IsInitialized())
        {
            Debug.Log("[IOSPayProxy]Init 初始化支付");
            this.InitUnityPurchase(warseIDs);
        }
    }

    /// <summary>
    /// When the store is not initialized, this returns without ever calling onPayCallback.
    /// </summary>
    public void DoPay(int roleID, string warseID, Action<bool> onPayCallback)
    {
        if (!this.IsInitialized())
        {
            Debug.LogError("[InAppPurchasing]DoPay failed !! not initialized");
            return;
        }

        this.m_roleID = roleID;
        this.m_onPayCallback = onPayCallback;
        this.m_storeController.InitiatePurchase(warseID);
    }

    public bool IsInitialized()
    {
        return this.m_storeController != null && this.m_storeExtensionProvider != null;
    }

    private void InitUnityPurchase(List<string> warseIDs)
    {
        if (this.IsInitialized())
            return;

        var module = StandardPurchasingModule.Instance();

        var builder = ConfigurationBuilder.Instance(module);

        // For example, "com.pelsalia.travel.7" is added as Subscription, and an ID missing from
        // the table is added as Consumable.
        for (int i = 0; i < warseIDs.Count; i++)
        {
            var id = warseIDs[i];
            ProductType type = ProductType.Consumable;
            //类型

            if (m_productType.ContainsKey(id))
            {
                type = m_productType[id];
            }
            builder.AddProduct(id, type);
        }

        UnityPurchasing.Initialize(this, builder);
    }

    /// <summary>
    /// Runs from OnInitialized. ReadOrder gives m_unComOrder its first value here, and
    /// ProcessPurchase adds to that list.
    /// </summary>
    private void CheckUnComOrder()
    {
        ReadOrder();

        for (int i = 0; i < this.m_unComOrder.orderList.Count; i++)
        {
            var order = this.m_unComOrder.orderList[i];

            GlobalMonoSingleton<GlobalCoroutine>.Instance.PlayCoroutine(VerifyReceipt(order));
        }
    }

    private void SaveOrder()
    {
        var str = JsonUtility.ToJson(this.m_unComOrder);
        PlayerPrefs.SetString("ios_order", str);
        PlayerPrefs.Save();
    }

    private void ReadOrder()
    {
        // Replaces the in-memory list each time. A missing or empty saved string leaves an empty
        // order list.
        this.m_unComOrder = new UnCompleteOrder();

        var str = PlayerPrefs.GetString("ios_order");
        if (!string.IsNullOrEmpty(str))
        {
            JsonUtility.FromJsonOverwrite(str, this.m_unComOrder);
        }
    }

    public void OnInitialized(IStoreController controller, IExtensionProvider extensions)
    {
        Debug.Log("IAP OnInitialized succ");

        this.m_storeController = controller;
        this.m_storeExtensionProvider = extensions;
        var appleExtensions = extensions.GetExtension<IAppleExtensions>();
        appleExtensions.RegisterPurchaseDeferredListener(OnDeferred);

        this.CheckUnComOrder();
    }

    public void OnInitializeFailed(InitializationFailureReason error)
    {
        Debug.LogError("IAP OnInitialized failed !!! : " + error);
    }

    /// <summary>
    /// The receipt is Unity IAP's JSON wrapper, and its "Payload" field holds the store receipt
    /// that is sent for checking. The order is saved before this returns Complete. That way the
    /// store finishing the transaction does not lose the order if verification later fails.
    /// </summary>
    public PurchaseProcessingResult ProcessPurchase(PurchaseEventArgs e)
    {
        Debug.Log(e.purchasedProduct.receipt);
        var dict = new JsonObject(e.purchasedProduct.receipt);

        var data = dict["Payload"].str;

        var order = new Order();
        order.receiptData = data;
        order.roleID = this.m_roleID;
        order.transactionID = e.purchasedProduct.transactionID;

        m_unComOrder.orderList.Add(order);
        SaveOrder();
        GlobalMonoSingleton<GlobalCoroutine>.Instance.PlayCoroutine(VerifyReceipt(order));

        return PurchaseProcessingResult.Complete;
    }
    IEnumerator VerifyReceipt(Order order)
    {
        string srcData = order.ToJson();

        var url = IAPConfig.GetIOSVerifyUrl();

        Debug.LogFormat("[IOSPayProxy]VerifyReceipt支付完成 请求校验 url:{0},data:{1}", url, srcData);
        var www = new WWW(url, Encoding.UTF8.GetBytes(srcData));

        yield return www;

        // On a request error the order stays in the saved list and the callback gets false.
        if (!string.IsNullOrEmpty(www.error))
        {
            if (this.m_onPayCallback != null)
            {
                this.m_onPayCallback(false);
            }
        }
        else
        {
            // The order is removed whenever the request succeeds, whatever the response text says.
            this.m_unComOrder.orderList.Remove(order);
            this.SaveOrder();
            Debug.Log("购买完成 : " + www.text);

            // Success requires the response text to be exactly "Succ".
            var success = www.text == "Succ";

            www.Dispose();
            if (this.m_onPayCallback != null)
            {
                this.m_onPayCallback(success);
            }
        }
    }

    public void OnPurchaseFailed(Product item, PurchaseFailureReason r)
    {
        if (this.m_onPayCallback != null)
        {
            this.m_onPayCallback(false);
        }

        Debug.Log(string.Format("OnPurchaseFailed: Product: '{0}', PurchaseFailureReason: {1}", item.definition.storeSpecificId, r));
    }

    /// <summary>
    /// Deferred purchases are only logged. Their result arrives later through ProcessPurchase or
    /// OnPurchaseFailed.
    /// </summary>
    private void OnDeferred(Product item)
    {
        Debug.Log("Net Delay");
    }
}
