/// <summary>
/// The privacy, debug and test flags of the ad network, as each platform implementation reads and
/// writes them.
/// </summary>
public interface IFlyMob
{
    bool IsDebugMode();

    void SetDebugMode(bool debugMode);

    bool IsCoppa();

    void SetCoppa(bool coppa);

    bool IsDnt();

    void SetDnt(bool dnt);

    bool IsTesting();

    void SetTesting(bool testing);
}
