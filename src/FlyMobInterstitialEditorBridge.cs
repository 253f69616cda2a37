/*
 * Interstitial bridge for the editor that only logs each call; it never calls a notify method, so
 * the listener receives no events.
 */
using UnityEngine;

public class FlyMobInterstitialEditorBridge : FlyMobInterstitialBaseBridge {
    
    public FlyMobInterstitialEditorBridge(int zoneId, IFlyMobInterstitialBridgeListener listener) : base(zoneId, listener) {
        Debug.Log(string.Format("FlyMobInterstitialEditorBridge:Constructor(). You inited ad with zoneId {0}", zoneId));
    }

    public override void Load() {
        Debug.Log("FlyMobInterstitialEditorBridge:Load(). Ad should start loading on the device!");
    }

    public override void Show() {
        Debug.Log("FlyMobInterstitialEditorBridge:Show(). Ad with be shown on the device!");
    }

    /// <summary>
    /// Always false, because nothing is loaded in the editor; a caller that waits for IsLoaded
    /// before calling Show will not reach Show here.
    /// </summary>
    public override bool IsLoaded() {
        return false;
    }

    public override void OnDestroy() {
        Debug.Log("FlyMobInterstitialEditorBridge:OnDestroy().");
    }
}
