/// <summary>
/// A platform bridge for one full-screen ad zone.
/// </summary>
public interface IFlyMobInterstitialBridge
{
    void Load();

    void Show();

    bool IsLoaded();

    void OnDestroy();
}
