/*
 * Implements the flag interface on iOS by calling C functions linked into the app binary; each
 * public method forwards its argument or result to one matching native getter or setter.
 */
using System.Runtime.InteropServices;

public class FlyMobIos : IFlyMob
{
    /// <summary>
    /// The "__Internal" library name tells P/Invoke to resolve these symbols from the app's own
    /// statically linked code instead of a separate library, so the native plugin must export these
    /// exact function names.
    /// </summary>
    [DllImport("__Internal")]
    private static extern void FlyMobSDKSetDebugMode(bool isDebug);

    [DllImport("__Internal")]
    private static extern bool FlyMobSDKIsDebugMode();

    [DllImport("__Internal")]
    private static extern void FlyMobSDKSetCoppa(bool isCoppa);

    [DllImport("__Internal")]
    private static extern bool FlyMobSDKIsCoppa();

    [DllImport("__Internal")]
    private static extern void FlyMobSDKSetDnt(bool isDnt);

    [DllImport("__Internal")]
    private static extern bool FlyMobSDKIsDnt();

    [DllImport("__Internal")]
    private static extern void FlyMobSDKSetTesting(bool isTesting);

    [DllImport("__Internal")]
    private static extern bool FlyMobSDKIsTesting();

    public bool IsDebugMode() {
        return FlyMobSDKIsDebugMode();
    }

    public void SetDebugMode(bool debugMode) {
        FlyMobSDKSetDebugMode(debugMode);
    }

    public bool IsCoppa() {
        return FlyMobSDKIsCoppa();
    }

    public void SetCoppa(bool coppa) {
        FlyMobSDKSetCoppa(coppa);
    }

    public bool IsDnt() {
        return FlyMobSDKIsDnt();
    }

    public void SetDnt(bool dnt) {
        FlyMobSDKSetDnt(dnt);
    }

    public bool IsTesting() {
        return FlyMobSDKIsTesting();
    }

    public void SetTesting(bool testing) {
        FlyMobSDKSetTesting(testing);
    }
}
