/// <summary>
/// Implemented by the game to hear the events of a full-screen ad.
/// </summary>
public interface IFlyMobInterstitialBridgeListener
{
    void Loaded();

    void Failed();

    void Shown();

    void Clicked();

    void Closed();

    void Expired();
}
