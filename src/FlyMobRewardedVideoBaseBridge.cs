/*
 * Shared base for rewarded video bridges: it keeps the zone id for subclasses and wraps the seven
 * listener callbacks, including Started and Completed for playback, in protected notify methods
 * that platform bridges call as the ad changes state.
 */
using UnityEngine;

public abstract class FlyMobRewardedVideoBaseBridge : IFlyMobRewardedVideoBridge
{
    protected int zoneId;

    /// <summary>
    /// Optional; each notify method checks for null first, so events are dropped when no listener
    /// was given.
    /// </summary>
    private IFlyMobRewardedVideoBridgeListener listener;

    public FlyMobRewardedVideoBaseBridge(int zoneId, IFlyMobRewardedVideoBridgeListener listener) {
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

    protected void notifyClosed() {
        if (listener != null) {
            listener.Closed();
        }
    }

    protected void notifyStarted() {
        if (listener != null) {
            listener.Started();
        }
    }

    protected void notifyCompleted() {
        if (listener != null) {
            listener.Completed();
        }
    }

    protected void notifyExpired() {
        if (listener != null) {
            listener.Expired();
        }
    }
}
