// Stand-in for the billing plug-in (IAP, GoogleIAB, GoogleIABEventListener): it answers unpaid and holds no owned purchases.
using System;
using System.Collections.Generic;
using UnityEngine;

public class IAPProduct
{
}

public class IAPPurchaseData
{
	public string productId;
}

public static class IAP
{
	/// <summary>Set only by tests: while true, a purchase calls back true.</summary>
	public static bool testPurchaseSucceeds;

	private static bool initialized;

	public static List<IAPPurchaseData> querySucceededPurchasesData
	{
		get { return new List<IAPPurchaseData>(); }
	}

	public static void init(string publicKey)
	{
		Debug.Log(initialized ? "IAP.init: already initialized" : "IAP.init");
		initialized = true;
	}

	public static void purchaseConsumableProduct(string sku, Action<bool> done)
	{
		bool paid = testPurchaseSucceeds;
		Debug.Log("IAP.purchaseConsumableProduct " + sku + (paid ? ": paid" : ": unpaid"));
		done(paid);
	}

	public static void requestProductData(string[] iosProductIds, string[] androidSkus, Action<List<IAPProduct>> done)
	{
		Debug.Log("IAP.requestProductData: no products");
		done(new List<IAPProduct>());
	}

	public static void ClearPurchaseCompletionAction()
	{
		Debug.Log("IAP.ClearPurchaseCompletionAction");
	}
}

public static class GoogleIAB
{
	public static void consumeProduct(string sku)
	{
		Debug.Log("GoogleIAB.consumeProduct " + sku + ": not owned");
	}
}

public static class GoogleIABEventListener
{
	public static Action consumePurchaseSucceededEventCallBack;
}
