/*
 * Drives the scene through Program.Main with button names as arguments, captures all console
 * output, and checks the printed lines and the static COINS and PlayerPrefs values left behind.
 * That state is static and shared between tests, so each test either runs a scene first or builds
 * its own objects.
 */
using System;
using System.IO;
using UnityEngine;
using UnityEngine.Purchasing;
using Xunit;

public class SceneTests
{
	static string Run(params string[] clicks)
	{
		StringWriter output = new StringWriter();
		// The redirect stays in place after Run returns; the next Run replaces the writer.
		Console.SetOut(output);
		Program.Main(clicks);
		return output.ToString();
	}

	static int Count(string output, string line)
	{
		// Splitting on the searched text gives one more piece than there are matches, e.g. two
		// matches give three pieces, so subtracting one gives the count.
		return output.Split(line).Length - 1;
	}

	[Fact]
	public void MenuButtonsOpenTheStorePage()
	{
		// Each of the three clicks is expected to print the store address once.
		Assert.Equal(3, Count(Run("fb", "moregames", "rate"), "OpenURL https://play.google.com/store/apps/details?id="));
	}

	[Fact]
	public void SceneStartWipesSavesAndPurchasesAnswerUnpaid()
	{
		// The saved 50 is expected to be gone after the scene's Start, leaving COINS at 0.
		PlayerPrefs.SetInt("COINS", 50);
		string output = Run("BuyProduct:100_dia", "BuyProduct:remove_ads", "BuyProduct:7_dia");
		Assert.Equal(0, Game_Controller.COINS);
		Assert.Contains("reklamobjesi shown", output);
		// Two purchases reach the stub's decline and print this message; one id is expected to
		// print the other message.
		Assert.Equal(2, Count(output, "Bu ürün satın alınamadı"));
		Assert.Contains("Ürün bulunamadı", output);
	}

	[Theory]
	[InlineData("100_dia", 100)]
	[InlineData("200_dia", 200)]
	[InlineData("500_dia", 500)]
	[InlineData("1000_dia", 1000)]
	[InlineData("2000_dia", 2000)]
	[InlineData("10000_dia", 10000)]
	public void PaidDiamondPackIsSaved(string id, int amount)
	{
		// With no clicks only Start runs, so the saved total should equal this pack alone.
		Run();
		Assert.Equal(PurchaseProcessingResult.Complete, new purchaser().ProcessPurchase(new PurchaseEventArgs { purchasedProduct = new Product(id) }));
		// A lone Game_Controller saves here only if ProcessPurchase set saveTrigger.
		Program.Send(new MonoBehaviour[] { new Game_Controller() }, "Update");
		Assert.Equal(amount, PlayerPrefs.GetInt("COINS"));
	}

	[Fact]
	public void RemoveAdsHidesTheAdObject()
	{
		purchaser shop = new purchaser { reklamobjesi = new GameObject("reklamobjesi") };
		shop.reklamobjesi.SetActive(true);
		shop.ProcessPurchase(new PurchaseEventArgs { purchasedProduct = new Product("remove_ads") });
		Assert.False(shop.reklamobjesi.activeSelf);

		ConfigurationBuilder builder = ConfigurationBuilder.Instance(StandardPurchasingModule.Instance());
		builder.AddProduct("remove_ads", ProductType.NonConsumable);
		builder.products.WithID("remove_ads").hasReceipt = true;
		shop.reklamobjesi.SetActive(true);
		// A receipt already held at initialization is expected to hide the ad object again.
		UnityPurchasing.Initialize(shop, builder);
		Assert.False(shop.reklamobjesi.activeSelf);
		shop.reklamobjesi.SetActive(true);
		// Buying an owned remove_ads still leaves the object hidden, although the stub declines
		// the purchase.
		shop.BuyProduct("remove_ads");
		Assert.False(shop.reklamobjesi.activeSelf);
	}
}
