/*
 * Tests the flag facade, the iOS and editor flag implementations, the static interstitial adapter
 * and the editor rewarded-video bridge. AssertFlagsKept checks that the four flags stay
 * independent. CaptureLog reads what Debug.Log writes to standard output. RunFacadeOn clears the
 * facade's cached implementation so a platform change takes effect. Platform and flags are static,
 * so the facade test puts Android back when it ends.
 */
using System;
using System.IO;
using System.Reflection;
using UnityEngine;
using Xunit;

// The flags live in static state and the log in standard output, so no two tests run at once.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

public class FlyMobTests
{
    /// <summary>
    /// Sets each flag true with the others false, then false with the others true, and checks that
    /// every getter reads what its own setter last set.
    /// </summary>
    static void AssertFlagsKept(Action<bool>[] set, Func<bool>[] get) {
        // With four flags there are eight rounds. For i=1 and others=false, all flags are set
        // false and coppa true, so the getters must read false,true,false,false. With others=true
        // they must read true,false,true,true. A getter reading the wrong field fails one of these
        // rounds.
        for (int i = 0; i < set.Length; i++) {
            foreach (bool others in new[] { false, true }) {
                foreach (Action<bool> setter in set) {
                    setter(others);
                }
                // This has to come after the loop so the flag under test overrides the value given
                // to the others.
                set[i](!others);
                for (int j = 0; j < get.Length; j++) {
                    Assert.Equal(j == i ? !others : others, get[j]());
                }
            }
        }
    }

    /// <summary>
    /// Console.Out is put back in the finally block even if the action throws, so later output does
    /// not land in this writer.
    /// </summary>
    static string CaptureLog(Action action) {
        TextWriter previous = Console.Out;
        StringWriter log = new StringWriter();
        Console.SetOut(log);
        try {
            action();
        } finally {
            Console.SetOut(previous);
        }
        return log.ToString();
    }

    /// <summary>
    /// Sets the platform and drops the facade's cached implementation, so its next call picks anew.
    /// </summary>
    static void RunFacadeOn(RuntimePlatform platform) {
        Application.platform = platform;
        // If the private field were renamed, GetField would return null and this line would throw
        // NullReferenceException. Clearing it makes the facade pick an implementation from
        // Application.platform on its next call.
        typeof(FlyMob).GetField("_flyMobInstance", BindingFlags.NonPublic | BindingFlags.Static).SetValue(null, null);
    }

    [Fact]
    public void FacadeFlagsReachTheSdkOfItsPlatform() {
        FlyMobIos ios = new FlyMobIos();
        try {
            // On Android the facade's getters read the static com.flymob.sdk.common.FlyMob flags.
            RunFacadeOn(RuntimePlatform.Android);
            AssertFlagsKept(
                new Action<bool>[] { FlyMob.SetDebugMode, FlyMob.SetCoppa, FlyMob.SetDnt, FlyMob.SetTesting },
                new Func<bool>[] { FlyMob.IsDebugMode, FlyMob.IsCoppa, FlyMob.IsDnt, FlyMob.IsTesting });

            foreach (RuntimePlatform platform in new[] { RuntimePlatform.Android, RuntimePlatform.IPhonePlayer, RuntimePlatform.LinuxEditor }) {
                RunFacadeOn(platform);
                // Both stores start false, so only the current platform's implementation can turn
                // one on.
                com.flymob.sdk.common.FlyMob.setCoppa(false);
                ios.SetCoppa(false);
                string log = CaptureLog(() => FlyMob.SetCoppa(true));

                // Exactly one of the three checks expects true for each platform. The editor is
                // seen only through its log line.
                Assert.Equal(platform == RuntimePlatform.Android, com.flymob.sdk.common.FlyMob.isCoppa());
                // Only the facade's own iOS implementation sets coppa here, so this instance
                // reading it true shows that iOS flags are shared across instances.
                Assert.Equal(platform == RuntimePlatform.IPhonePlayer, ios.IsCoppa());
                Assert.Equal(platform == RuntimePlatform.LinuxEditor, log.Contains("FlyMobEditor:SetCoppa()"));
            }
        } finally {
            // Leaves the default platform and an empty cache for the tests that follow.
            RunFacadeOn(RuntimePlatform.Android);
        }
    }

    [Fact]
    public void IosFlagsReachTheNativeSdk() {
        FlyMobIos ios = new FlyMobIos();
        AssertFlagsKept(
            new Action<bool>[] { ios.SetDebugMode, ios.SetCoppa, ios.SetDnt, ios.SetTesting },
            new Func<bool>[] { ios.IsDebugMode, ios.IsCoppa, ios.IsDnt, ios.IsTesting });
    }

    [Fact]
    public void EditorFlagsLogTheirOwnNamesAndStayFalse() {
        FlyMobEditor editor = new FlyMobEditor();
        // It starts true so the later assertion proves IsCoppa returned false.
        bool coppa = true;
        string log = CaptureLog(() => {
            editor.SetDebugMode(true);
            editor.IsDebugMode();
            editor.SetCoppa(true);
            coppa = editor.IsCoppa();
            editor.SetDnt(true);
            editor.IsDnt();
            editor.SetTesting(true);
            editor.IsTesting();
        });

        // Expects one line per call in call order. Setters log only their method name, not the
        // value. RemoveEmptyEntries drops the empty piece after the last newline.
        Assert.Equal(new[] {
            "FlyMobEditor:SetDebugMode()", "FlyMobEditor:IsDebugMode()", "FlyMobEditor:SetCoppa()",
            "FlyMobEditor:IsCoppa()", "FlyMobEditor:SetDnt()", "FlyMobEditor:IsDnt()",
            "FlyMobEditor:SetTesting()", "FlyMobEditor:IsTesting()" },
            log.Split(Environment.NewLine, StringSplitOptions.RemoveEmptyEntries));
        Assert.False(coppa);
    }

    [Fact]
    public void StaticAdapterLoadsAndShowsTheZonesInterstitial() {
        // The constructor line shows that Load creates a bridge for the given zone.
        string loaded = CaptureLog(() => FlyMobInterstitialStaticAdapter.Load(7));
        Assert.Contains("FlyMobInterstitialEditorBridge:Constructor(). You inited ad with zoneId 7", loaded);
        Assert.Contains("FlyMobInterstitialEditorBridge:Load().", loaded);

        string shown = CaptureLog(FlyMobInterstitialStaticAdapter.Show);
        Assert.Contains("FlyMobInterstitialEditorBridge:Show().", shown);
    }

    class RewardedVideoListener : IFlyMobRewardedVideoBridgeListener
    {
        /// <summary>
        /// Every callback counts, so any event at all makes this nonzero.
        /// </summary>
        public int calls;

        public void Loaded() { calls++; }
        public void Failed() { calls++; }
        public void Shown() { calls++; }
        public void Closed() { calls++; }
        public void Started() { calls++; }
        public void Completed() { calls++; }
        public void Expired() { calls++; }
    }

    [Fact]
    public void EditorRewardedVideoOnlyLogs() {
        RewardedVideoListener listener = new RewardedVideoListener();
        // It starts true so a false result must come from IsLoaded.
        bool loaded = true;
        string log = CaptureLog(() => {
            FlyMobRewardedVideoEditorBridge bridge = new FlyMobRewardedVideoEditorBridge(5, listener);
            bridge.Load();
            loaded = bridge.IsLoaded();
            bridge.Show();
            bridge.OnDestroy();
        });

        Assert.Contains("FlyMobRewardedVideoEditorBridge:Constructor(). You inited ad with zoneId 5", log);
        Assert.Contains("FlyMobRewardedVideoEditorBridge:Load().", log);
        Assert.Contains("FlyMobRewardedVideoEditorBridge:Show().", log);
        Assert.Contains("FlyMobRewardedVideoEditorBridge:OnDestroy().", log);
        Assert.False(loaded);
        // Zero calls means the editor bridge raises no event, even after Load and Show.
        Assert.Equal(0, listener.calls);
    }
}
