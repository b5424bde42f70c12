// Stand-in for the ad network: shows no ad; holds the two links as its settings do.
using System;

public class ConsoliAds {
    public static readonly ConsoliAds Instance = new();
    public string moreFunURL;
    public string rateUsURL;

    public void ShowAd(int index) {
        Console.WriteLine("ConsoliAds asked for ad " + index + "; none shown");
    }

    public string MoreFunURL() {
        return moreFunURL;
    }

    public string RateUsURL() {
        return rateUsURL;
    }
}
