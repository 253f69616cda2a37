/// <summary>
/// Implemented by the game to hear the events of a rewarded video.
/// </summary>
public interface IFlyMobRewardedVideoBridgeListener
{
    void Loaded();

    void Failed();

    void Shown();

    void Closed();

    void Started();

    void Completed();

    void Expired();
}
