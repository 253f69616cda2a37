/*
 * Reads a zone id and four on-off switches from the command line, then applies the same switches
 * to the static facade and to an iOS and an editor implementation, printing what each reads back.
 * Afterwards it loads and shows an interstitial through the static adapter. It then takes a
 * rewarded-video editor bridge through load, a loaded check, show and destroy.
 */
using System;
using System.Linq;

/// <summary>
/// Does a game's part: switches on the flags named after the zone id and the others off, prints
/// them back, then loads and shows the zone's ads.
/// </summary>
public class Program
{
    public static void Main(string[] args) {
        if (args.Length == 0) {
            Console.WriteLine("usage: dotnet run --project example -- <zoneId> [debug] [coppa] [dnt] [testing]");
            return;
        }

        // A non-numeric first argument makes int.Parse throw FormatException. For example, "7
        // coppa" gives zone 7 with only coppa on.
        int zoneId = int.Parse(args[0]);
        // Contains matches whole arguments in any position, so switch order is free.
        bool debugMode = args.Contains("debug");
        bool coppa = args.Contains("coppa");
        bool dnt = args.Contains("dnt");
        bool testing = args.Contains("testing");

        FlyMob.SetDebugMode(debugMode);
        FlyMob.SetCoppa(coppa);
        FlyMob.SetDnt(dnt);
        FlyMob.SetTesting(testing);
        PrintFlags("FlyMob", FlyMob.IsDebugMode(), FlyMob.IsCoppa(), FlyMob.IsDnt(), FlyMob.IsTesting());

        // Each implementation is set and read back on its own, so one line is printed per
        // implementation.
        foreach (IFlyMob flyMob in new IFlyMob[] { new FlyMobIos(), new FlyMobEditor() }) {
            flyMob.SetDebugMode(debugMode);
            flyMob.SetCoppa(coppa);
            flyMob.SetDnt(dnt);
            flyMob.SetTesting(testing);
            PrintFlags(flyMob.GetType().Name, flyMob.IsDebugMode(), flyMob.IsCoppa(), flyMob.IsDnt(), flyMob.IsTesting());
        }

        FlyMobInterstitialStaticAdapter.Load(zoneId);
        FlyMobInterstitialStaticAdapter.Show();

        // With a null listener, no code receives the bridge's events.
        FlyMobRewardedVideoEditorBridge rewardedVideo = new FlyMobRewardedVideoEditorBridge(zoneId, null);
        rewardedVideo.Load();
        Console.WriteLine(string.Format("Rewarded video loaded: {0}", rewardedVideo.IsLoaded()));
        rewardedVideo.Show();
        rewardedVideo.OnDestroy();
    }

    private static void PrintFlags(string name, bool debugMode, bool coppa, bool dnt, bool testing) {
        Console.WriteLine(string.Format("{0}: debug={1} coppa={2} dnt={3} testing={4}", name, debugMode, coppa, dnt, testing));
    }
}
