/*
 * Static facade that passes the four FlyMob flags (debug mode, COPPA, DNT, testing) to a platform
 * backend. Every getter and setter goes through the flyMobInstance property, which creates the
 * backend on first use and reuses it for the rest of the run.
 */
using UnityEngine;

public class FlyMob
{
    static IFlyMob _flyMobInstance;

    static IFlyMob flyMobInstance
    {
        get
        {
            // Android gets the Java-backed implementation and iPhone gets the native one. Every
            // other platform, including the editor and desktop players, gets the logging stub,
            // whose getters all return false.
            if (_flyMobInstance == null)
            {
                if (Application.platform == RuntimePlatform.Android)
                {
                    _flyMobInstance = new FlyMobAndroid();
                }
                else if (Application.platform == RuntimePlatform.IPhonePlayer)
                {
                    _flyMobInstance = new FlyMobIos();
                }
                else
                {
                    _flyMobInstance = new FlyMobEditor();
                }
            }

            return _flyMobInstance;
        }
    }

    public static bool IsDebugMode()
    {
        return flyMobInstance.IsDebugMode();
    }

    public static void SetDebugMode(bool debugMode)
    {
        flyMobInstance.SetDebugMode(debugMode);
    }

    public static bool IsCoppa()
    {
        return flyMobInstance.IsCoppa();
    }

    public static void SetCoppa(bool coppa)
    {
        flyMobInstance.SetCoppa(coppa);
    }

    public static bool IsDnt()
    {
        return flyMobInstance.IsDnt();
    }

    public static void SetDnt(bool dnt)
    {
        flyMobInstance.SetDnt(dnt);
    }

    public static bool IsTesting()
    {
        return flyMobInstance.IsTesting();
    }

    public static void SetTesting(bool testing)
    {
        flyMobInstance.SetTesting(testing);
    }
}
