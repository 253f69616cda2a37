/// <summary>
/// A platform bridge for one rewarded-video zone.
/// </summary>
public interface IFlyMobRewardedVideoBridge
{
    void Load();

    void Show();

    bool IsLoaded();

    void OnDestroy();
}
