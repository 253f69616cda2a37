/*
 * Rewarded video bridge for the editor that logs each call and does nothing else; it calls no
 * notify method, so Loaded, Started and Completed never reach the listener here.
 */
using UnityEngine;

public class FlyMobRewardedVideoEditorBridge : FlyMobRewardedVideoBaseBridge {

    public FlyMobRewardedVideoEditorBridge(int zoneId, IFlyMobRewardedVideoBridgeListener listener) : base(zoneId, listener) {
        Debug.Log(string.Format("FlyMobRewardedVideoEditorBridge:Constructor(). You inited ad with zoneId {0}", zoneId));
    }

    public override void Load() {
        Debug.Log("FlyMobRewardedVideoEditorBridge:Load(). Ad should start loading on the device!");
    }

    public override void Show() {
        Debug.Log("FlyMobRewardedVideoEditorBridge:Show(). Ad with be shown on the device!");
    }

    /// <summary>
    /// Always false, since no video is ever loaded in the editor.
    /// </summary>
    public override bool IsLoaded() {
        return false;
    }

    public override void OnDestroy() {
        Debug.Log("FlyMobRewardedVideoEditorBridge:OnDestroy().");
    }
}
