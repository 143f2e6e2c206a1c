// Stand-in for the parts of Unity IAP that only the XLua wrappers name: the module and store bases,
// the Windows store factory, the demo inventory and the product catalog.
using System.Collections.Generic;
using System.Collections.ObjectModel;

namespace UnityEngine.Purchasing.Extension
{
    public interface IPurchasingBinder
    {
    }

    public interface IPurchasingModule
    {
        void Configure(IPurchasingBinder binder);
    }

    public interface IStoreCallback
    {
    }

    public abstract class AbstractPurchasingModule : IPurchasingModule
    {
        protected IPurchasingBinder m_Binder;

        public void Configure(IPurchasingBinder binder)
        {
            m_Binder = binder;
            Configure();
        }

        public abstract void Configure();
    }

    public abstract class AbstractStore
    {
        public abstract void Initialize(IStoreCallback callback);
        public abstract void RetrieveProducts(ReadOnlyCollection<ProductDefinition> products);
        public abstract void Purchase(ProductDefinition product, string developerPayload);
        public abstract void FinishTransaction(ProductDefinition product, string transactionId);
    }
}

namespace UnityEngine.Purchasing.Default
{
    public interface IWindowsIAP
    {
    }

    public class Factory
    {
        // There is no Windows store here, fake or real: the store given back takes nothing.
        private class NoStore : IWindowsIAP
        {
        }

        public static IWindowsIAP Create(bool useFakeStore)
        {
            return new NoStore();
        }
    }

    public class WinProductDescription
    {
        public string platformSpecificID;
        public string price;
        public string title;
        public string description;
        public string ISOCurrencyCode;
        public decimal priceDecimal;
        public string receipt;
        public string transactionID;
        public bool consumable;

        public WinProductDescription(string platformSpecificID, string title, string description, string ISOCurrencyCode,
            string receipt, decimal priceDecimal, string transactionID = null, string storeSpecificId = null, bool consumable = false)
        {
            this.platformSpecificID = platformSpecificID;
            this.title = title;
            this.description = description;
            this.ISOCurrencyCode = ISOCurrencyCode;
            this.receipt = receipt;
            this.priceDecimal = priceDecimal;
            this.price = priceDecimal.ToString(System.Globalization.CultureInfo.InvariantCulture);
            this.transactionID = transactionID;
            this.consumable = consumable;
        }
    }
}

namespace UnityEngine.Purchasing
{
    public class DemoInventory
    {
        public readonly List<string> fulfilled = new List<string>();

        public void Fulfill(string transactionID)
        {
            fulfilled.Add(transactionID);
        }
    }

    /// <summary>
    /// Only three locales are listed here, while Unity IAP lists many more. So NextAvailableLocale
    /// and HasAvailableLocale run out after two translations besides the default.
    /// </summary>
    public enum TranslationLocale
    {
        en_US,
        zh_CN,
        zh_TW,
    }

    public class LocalizedProductDescription
    {
        public TranslationLocale googleLocale;
        public string Title;
        public string Description;
    }

    public class StoreID
    {
        public string store;
        public string id;

        public StoreID(string store, string id)
        {
            this.store = store;
            this.id = id;
        }
    }

    public class Price
    {
        public decimal value;
    }

    public class ProductCatalogPayout
    {
    }

    public class ProductCatalogItem
    {
        public string id;
        public ProductType type;
        public LocalizedProductDescription defaultDescription = new LocalizedProductDescription();
        public string screenshotPath;
        public int applePriceTier;
        public int xiaomiPriceTier;
        public Price googlePrice = new Price();
        public string pricingTemplateID;

        private List<ProductCatalogPayout> m_payouts = new List<ProductCatalogPayout>();
        private Dictionary<string, string> m_storeIDs = new Dictionary<string, string>();
        private List<LocalizedProductDescription> m_descriptions = new List<LocalizedProductDescription>();

        public IList<ProductCatalogPayout> Payouts
        {
            get { return m_payouts; }
        }

        public ICollection<StoreID> allStoreIDs
        {
            get
            {
                List<StoreID> ids = new List<StoreID>();
                foreach (var pair in m_storeIDs)
                    ids.Add(new StoreID(pair.Key, pair.Value));
                return ids;
            }
        }

        public ICollection<LocalizedProductDescription> translatedDescriptions
        {
            get { return m_descriptions; }
        }

        public bool HasAvailableLocale
        {
            get { return NextAvailableLocale != defaultDescription.googleLocale; }
        }

        public TranslationLocale NextAvailableLocale
        {
            get
            {
                foreach (TranslationLocale locale in System.Enum.GetValues(typeof(TranslationLocale)))
                {
                    if (locale != defaultDescription.googleLocale && GetDescription(locale) == null)
                        return locale;
                }
                return defaultDescription.googleLocale;
            }
        }

        public void AddPayout()
        {
            m_payouts.Add(new ProductCatalogPayout());
        }

        public void RemovePayout(ProductCatalogPayout payout)
        {
            m_payouts.Remove(payout);
        }

        public ProductCatalogItem Clone()
        {
            ProductCatalogItem item = (ProductCatalogItem)MemberwiseClone();
            item.m_payouts = new List<ProductCatalogPayout>(m_payouts);
            item.m_storeIDs = new Dictionary<string, string>(m_storeIDs);
            item.m_descriptions = new List<LocalizedProductDescription>(m_descriptions);
            return item;
        }

        public void SetStoreID(string storeName, string storeListingID)
        {
            if (string.IsNullOrEmpty(storeListingID))
                m_storeIDs.Remove(storeName);
            else
                m_storeIDs[storeName] = storeListingID;
        }

        public string GetStoreID(string storeName)
        {
            string id;
            return m_storeIDs.TryGetValue(storeName, out id) ? id : null;
        }

        public void SetStoreIDs(ICollection<StoreID> storeIDs)
        {
            m_storeIDs.Clear();
            foreach (StoreID storeID in storeIDs)
                SetStoreID(storeID.store, storeID.id);
        }

        public LocalizedProductDescription GetDescription(TranslationLocale locale)
        {
            return m_descriptions.Find(d => d.googleLocale == locale);
        }

        public LocalizedProductDescription GetOrCreateDescription(TranslationLocale locale)
        {
            return GetDescription(locale) ?? AddDescription(locale);
        }

        public LocalizedProductDescription AddDescription(TranslationLocale locale)
        {
            RemoveDescription(locale);
            LocalizedProductDescription description = new LocalizedProductDescription { googleLocale = locale };
            m_descriptions.Add(description);
            return description;
        }

        public void RemoveDescription(TranslationLocale locale)
        {
            m_descriptions.RemoveAll(d => d.googleLocale == locale);
        }
    }
}

// Only imported, by some XLua wrappers.
namespace UnityEngine.Purchasing.Security { internal static class Namespace { } }
