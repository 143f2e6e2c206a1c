// Stand-in for Unity IAP: a store that knows the products it is given and answers every purchase unpaid.
using System;
using System.Collections.Generic;
using UnityEngine.Purchasing.Extension;

namespace UnityEngine.Purchasing
{
    public enum ProductType
    {
        Consumable,
        NonConsumable,
        Subscription,
    }

    public enum PurchaseProcessingResult
    {
        Complete,
    }

    public enum PurchaseFailureReason
    {
        PaymentDeclined,
        ProductUnavailable,
    }

    public enum InitializationFailureReason
    {
    }

    public class ProductDefinition
    {
        public string id;
        public string storeSpecificId;
        public ProductType type;

        public ProductDefinition(string id, string storeSpecificId, ProductType type)
        {
            this.id = id;
            this.storeSpecificId = storeSpecificId;
            this.type = type;
        }
    }

    public class Product
    {
        public ProductDefinition definition;
        public string receipt;
        public string transactionID;
    }

    public class PurchaseEventArgs
    {
        public Product purchasedProduct;
    }

    // Store name to the product's id on that store.
    public class IDs : Dictionary<string, string>
    {
    }

    public class PayoutDefinition
    {
    }

    public interface IStoreListener
    {
        void OnInitialized(IStoreController controller, IExtensionProvider extensions);
        void OnInitializeFailed(InitializationFailureReason error);
        PurchaseProcessingResult ProcessPurchase(PurchaseEventArgs e);
        void OnPurchaseFailed(Product item, PurchaseFailureReason r);
    }

    public interface IStoreController
    {
        void InitiatePurchase(string productId);
    }

    public interface IStoreExtension
    {
    }

    public interface IExtensionProvider
    {
        T GetExtension<T>() where T : IStoreExtension;
    }

    public interface IAppleExtensions : IStoreExtension
    {
        void RegisterPurchaseDeferredListener(Action<Product> callback);
    }

    public class StandardPurchasingModule : AbstractPurchasingModule
    {
        private static StandardPurchasingModule m_instance;

        public static StandardPurchasingModule Instance()
        {
            if (m_instance == null)
                m_instance = new StandardPurchasingModule();
            return m_instance;
        }

        public override void Configure()
        {
        }
    }

    public class ConfigurationBuilder
    {
        public bool useCatalogProvider;
        public HashSet<ProductDefinition> products = new HashSet<ProductDefinition>();

        public static ConfigurationBuilder Instance(IPurchasingModule first, params IPurchasingModule[] rest)
        {
            // The modules are ignored and none is configured. Unity IAP builds its stores from
            // them.
            return new ConfigurationBuilder();
        }

        public ConfigurationBuilder AddProduct(string id, ProductType type)
        {
            products.Add(new ProductDefinition(id, id, type));
            return this;
        }

        public ConfigurationBuilder AddProduct(string id, ProductType type, IDs storeIDs)
        {
            // These overloads drop the store IDs and payouts, so storeSpecificId is always the
            // product id.
            return AddProduct(id, type);
        }

        public ConfigurationBuilder AddProduct(string id, ProductType type, IDs storeIDs, PayoutDefinition payout)
        {
            return AddProduct(id, type);
        }

        public ConfigurationBuilder AddProduct(string id, ProductType type, IDs storeIDs, IEnumerable<PayoutDefinition> payouts)
        {
            return AddProduct(id, type);
        }

        public ConfigurationBuilder AddProducts(IEnumerable<ProductDefinition> products)
        {
            foreach (ProductDefinition product in products)
                this.products.Add(product);
            return this;
        }
    }

    public static class UnityPurchasing
    {
        public static void Initialize(IStoreListener listener, ConfigurationBuilder builder)
        {
            Store store = new Store(listener, builder.products);
            // Initialization answers at once, inside this call, with the whole product set. Unity
            // IAP reports back later, asynchronously.
            listener.OnInitialized(store, store);
        }

        // The store, and its only extension, the Apple one.
        private class Store : IStoreController, IExtensionProvider, IAppleExtensions
        {
            private IStoreListener m_listener;
            private HashSet<ProductDefinition> m_products;
            private Action<Product> m_deferredListener;

            public Store(IStoreListener listener, HashSet<ProductDefinition> products)
            {
                m_listener = listener;
                m_products = products;
            }

            public void InitiatePurchase(string productId)
            {
                foreach (ProductDefinition definition in m_products)
                {
                    if (definition.id == productId)
                    {
                        Debug.Log("[UnityPurchasing]InitiatePurchase " + productId + ": no payment is taken here, declined");
                        m_listener.OnPurchaseFailed(new Product { definition = definition }, PurchaseFailureReason.PaymentDeclined);
                        return;
                    }
                }
                m_listener.OnPurchaseFailed(new Product { definition = new ProductDefinition(productId, productId, ProductType.Consumable) },
                    PurchaseFailureReason.ProductUnavailable);
            }

            public T GetExtension<T>() where T : IStoreExtension
            {
                return this is T ? (T)(object)this : default(T);
            }

            public void RegisterPurchaseDeferredListener(Action<Product> callback)
            {
                m_deferredListener = callback;
            }
        }
    }
}
