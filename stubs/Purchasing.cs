// Stand-in for Unity IAP, a billing service that is not rebuilt here: it answers every purchase unpaid.
using System.Collections.Generic;

namespace UnityEngine.Purchasing
{
	public enum ProductType { Consumable, NonConsumable }
	public enum InitializationFailureReason { }
	public enum PurchaseFailureReason { PaymentDeclined }
	public enum PurchaseProcessingResult { Complete }

	public interface IExtensionProvider
	{
	}

	public interface IStoreController
	{
		ProductCollection products { get; }
		void InitiatePurchase(Product product);
	}

	public interface IStoreListener
	{
		void OnInitialized(IStoreController controller, IExtensionProvider extensions);
		void OnPurchaseFailed(Product product, PurchaseFailureReason reason);
	}

	public class ProductDefinition
	{
		public string id;
	}

	public class Product
	{
		public ProductDefinition definition;
		public bool availableToPurchase = true;
		public bool hasReceipt;
		public Product(string id)
		{
			definition = new ProductDefinition { id = id };
		}
	}

	public class ProductCollection : List<Product>
	{
		public Product WithID(string id)
		{
			return Find(product => product.definition.id == id);
		}
	}

	public class PurchaseEventArgs
	{
		public Product purchasedProduct;
	}

	public class StandardPurchasingModule
	{
		public static StandardPurchasingModule Instance()
		{
			return new StandardPurchasingModule();
		}
	}

	public class ConfigurationBuilder
	{
		public ProductCollection products = new ProductCollection();
		public static ConfigurationBuilder Instance(StandardPurchasingModule module)
		{
			return new ConfigurationBuilder();
		}
		public void AddProduct(string id, ProductType type)
		{
			products.Add(new Product(id));
		}
	}

	public static class UnityPurchasing
	{
		public static void Initialize(IStoreListener listener, ConfigurationBuilder builder)
		{
			// This stub calls OnInitialized at once with null extensions, unlike Unity IAP, which
			// reports initialization later.
			listener.OnInitialized(new StoreController { listener = listener, products = builder.products }, null);
		}
	}

	class StoreController : IStoreController
	{
		public IStoreListener listener;
		public ProductCollection products { get; set; }
		public void InitiatePurchase(Product product)
		{
			// This stub declines every purchase with PaymentDeclined, unlike Unity IAP, which
			// sends the purchase to the store.
			listener.OnPurchaseFailed(product, PurchaseFailureReason.PaymentDeclined);
		}
	}
}
