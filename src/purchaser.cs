/*
 * Sets up Unity IAP with six consumable coin packs and one non-consumable product, and credits
 * purchases to the static Game_Controller state. Start registers every id in Products and begins
 * initialization. OnInitialized stores the controller and shows or hides reklamobjesi depending on
 * whether remove_ads already has a receipt. BuyProduct uses that controller, so it must only be
 * called after initialization succeeds. ProcessPurchase adds the matching coin amount and sets
 * saveTrigger, or hides reklamobjesi for remove_ads.
 */
using System;
using UnityEngine;
using UnityEngine.Purchasing;


public class purchaser : MonoBehaviour, IStoreListener
{
	//VARIABLES
	private IStoreController controller;
	/// <summary>
	/// Order matters because ProcessPurchase compares against these entries by index: indexes 0 to
	/// 5 give 100, 200, 500, 1000, 2000 and 10000 coins, and index 6 is remove_ads.
	/// </summary>
	private string[] Products = { "100_dia", "200_dia", "500_dia", "1000_dia", "2000_dia", "10000_dia", "remove_ads" };
	public GameObject reklamobjesi;
	void Start()
	{
		StandardPurchasingModule module = StandardPurchasingModule.Instance();
		ConfigurationBuilder builder = ConfigurationBuilder.Instance(module);
		foreach (string item in Products)
		{
			// Any id containing "ads" is registered as non-consumable, which here is only
			// remove_ads. The rest can be bought repeatedly.
			if (item.Contains("ads"))
			{
				builder.AddProduct(item, ProductType.NonConsumable);
			}
			else
			{
				builder.AddProduct(item, ProductType.Consumable);
			}

		}
		UnityPurchasing.Initialize(this, builder);
	}

	public void BuyProduct(string productId)
	{
		if (productId.Contains("ads"))
		{
			Product p = controller.products.WithID(productId);
			// If remove_ads is already owned, it is not bought again; the object is just hidden.
			if (p.hasReceipt)
			{
				reklamobjesi.SetActive(false);
			}
			else
			{
				buyProduct(productId);
			}
		}
		else
		{
			buyProduct(productId);
		}
		

	}
	void buyProduct(string productId)
	{
		Product product = controller.products.WithID(productId);
		// WithID gives null for an unknown id, so that case is logged instead of starting a
		// purchase.
		if (product != null && product.availableToPurchase)
		{
			Debug.Log("Ürün Satın Alınıyor");
			controller.InitiatePurchase(product);
		}
		else
		{
			Debug.Log("Ürün bulunamadı");
		}
	}

	public void OnInitialized(IStoreController controller, IExtensionProvider provider)
	{
		this.controller = controller;
		Product p = controller.products.WithID("remove_ads");
		if(p.hasReceipt)
		{
			reklamobjesi.SetActive(false);
		}
		else
		{
			reklamobjesi.SetActive(true);
		}
		Debug.Log("sistem hazr");
	}
	public void OnInitializeFailed(InitializationFailureReason reason)
	{
	}
	public void OnPurchaseFailed(Product product, PurchaseFailureReason reason)
	{
		Debug.Log("Bu ürün satın alınamadı" + product);
	}

	public PurchaseProcessingResult ProcessPurchase(PurchaseEventArgs args)
	{
		if (String.Equals(args.purchasedProduct.definition.id, Products[0], StringComparison.Ordinal))
		{
			Game_Controller.COINS += 100;
			Game_Controller.saveTrigger = true;
		}
		else if (String.Equals(args.purchasedProduct.definition.id, Products[1], StringComparison.Ordinal))
		{
			Game_Controller.COINS += 200;
			Game_Controller.saveTrigger = true;
		}
		else if (String.Equals(args.purchasedProduct.definition.id, Products[2], StringComparison.Ordinal))
		{
			Game_Controller.COINS += 500;
			Game_Controller.saveTrigger = true;
		}
		else if (String.Equals(args.purchasedProduct.definition.id, Products[3], StringComparison.Ordinal))
		{
			Game_Controller.COINS += 1000;
			Game_Controller.saveTrigger = true;
		}
		else if (String.Equals(args.purchasedProduct.definition.id, Products[4], StringComparison.Ordinal))
		{
			Game_Controller.COINS += 2000;
			Game_Controller.saveTrigger = true;
		}
		else if (String.Equals(args.purchasedProduct.definition.id, Products[5], StringComparison.Ordinal))
		{
			Game_Controller.COINS += 10000;
			Game_Controller.saveTrigger = true;
		}
		else if (String.Equals(args.purchasedProduct.definition.id, Products[6], StringComparison.Ordinal))
			{
			reklamobjesi.SetActive(false);
				Debug.Log("reklamlar kalktı");
			}
		// Complete is returned for every id, including unmatched ones, so the store finishes each
		// transaction.
		return PurchaseProcessingResult.Complete;

	}
}
