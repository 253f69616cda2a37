/// <summary>
/// One full-screen ad for a zone; Load and Show hand on to the bridge created for that zone.
/// </summary>
public class FlyMobInterstitial
{
    private IFlyMobInterstitialBridge bridge;

    public FlyMobInterstitial(int zoneId) {
        bridge = new FlyMobInterstitialEditorBridge(zoneId, null);
    }

    public void Load() {
        bridge.Load();
    }

    public void Show() {
        bridge.Show();
    }
}
