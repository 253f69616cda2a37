/*
 * Shared base for interstitial bridges: it stores the zone id for subclasses and wraps the six
 * listener callbacks in protected notify methods that platform bridges call when the ad changes
 * state.
 */
using UnityEngine;

public abstract class FlyMobInterstitialBaseBridge : IFlyMobInterstitialBridge
{
    protected int zoneId;
    /// <summary>
    /// May be null; every notify method checks it, so a bridge built without a listener simply
    /// drops its events.
    /// </summary>
    private IFlyMobInterstitialBridgeListener listener;

    public FlyMobInterstitialBaseBridge(int zoneId, IFlyMobInterstitialBridgeListener listener) {
        this.zoneId = zoneId;
        this.listener = listener;
    }

    public abstract void Load();

    public abstract void Show();

    public abstract bool IsLoaded();

    public abstract void OnDestroy();

    protected void notifyLoaded() {
        if (listener != null) {
            listener.Loaded();
        }
    }

    protected void notifyFailed() {
        if (listener != null) {
            listener.Failed();
        }
    }

    protected void notifyShown() {
        if (listener != null) {
            listener.Shown();
        }
    }

    protected void notifyClicked() {
        if (listener != null) {
            listener.Clicked();
        }
    }

    protected void notifyClosed() {
        if (listener != null) {
            listener.Closed();
        }
    }

    protected void notifyExpired() {
        if (listener != null) {
            listener.Expired();
        }
    }
}
