// Stand-in for the store plug-in: billing is not rebuilt, no network, and it answers unpaid:
// nothing is purchased until a test's own call adds a purchase to androidPurchasedItems.
using System;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;

public class IAPProduct
{
}

public class GooglePurchase
{
	public enum GooglePurchaseState { Purchased, Canceled, Refunded }

	public string productId;
	public GooglePurchaseState purchaseState;
}

public static class IAP
{
	public static List<GooglePurchase> androidPurchasedItems = new List<GooglePurchase>();

	public static void init(string androidPublicKey)
	{
		Debug.Log("Store started with key " + androidPublicKey);
	}

	public static void requestProductData(string[] iosProductIds, string[] androidProductIds, Action<List<IAPProduct>> completionHandler)
	{
		Debug.Log("Store products requested: " + iosProductIds.Length + " iOS, " + androidProductIds.Length + " Android");
		completionHandler(androidProductIds.Select(id => new IAPProduct()).ToList());
	}

	public static void restoreCompletedTransactions(Action<string> completionHandler)
	{
		Debug.Log("Store purchases restored");
		foreach (GooglePurchase purchase in androidPurchasedItems.Where(p => p.purchaseState == GooglePurchase.GooglePurchaseState.Purchased))
			completionHandler(purchase.productId);
	}
}
