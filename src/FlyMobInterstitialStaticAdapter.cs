/*
 * Keeps one static interstitial. Load replaces it with a new one for the given zone, and Show acts
 * on the most recent one, so Show requires an earlier Load.
 */
using UnityEngine;

public class FlyMobInterstitialStaticAdapter
{
    private static FlyMobInterstitial flyMobInterstitial;

    public static void Load(int zoneID) {
        flyMobInterstitial = new FlyMobInterstitial(zoneID);
        flyMobInterstitial.Load();
    }

    public static void Show() {
        flyMobInterstitial.Show();
    }
}
