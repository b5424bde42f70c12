// Stand-in for the in-app store: answers unpaid.
using System;

public class GSF_InAppController {
    public static readonly GSF_InAppController Instance = new();
    public readonly bool SessionAd;

    public void BuyInAppProduct(int index) {
        Console.WriteLine("Store: product " + index + " not paid; nothing unlocked");
    }

    public void RestorePurchases() {
        Console.WriteLine("Store: no paid product to restore");
    }
}
