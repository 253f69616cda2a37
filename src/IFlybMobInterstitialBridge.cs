/// <summary>
/// A platform bridge for one full-screen ad zone.
/// </summary>
public interface IFlybMobInterstitialBridge
{
    void Load();

    void Show();

    bool IsLoaded();

    void OnDestroy();
}
