/*
 * Implements the flag interface on Android by calling static methods of a Java class through
 * Unity's JNI wrappers; each getter and setter maps to one camelCase Java method of the same name.
 */
using UnityEngine;

public class FlyMobAndroid : IFlyMob
{
    private AndroidJavaObject _flyMobAndroid;

    private AndroidJavaObject flyMobAndroid
    {
        get
        {
            // The Java class handle is looked up on first use and cached in this instance, so
            // later calls skip the lookup.
            if (_flyMobAndroid == null)
            {
                _flyMobAndroid = new AndroidJavaClass("com.flymob.sdk.common.FlyMob");
            }

            return _flyMobAndroid;
        }
    }

    public bool IsDebugMode() {
        // CallStatic<bool> converts the Java boolean return value into a C# bool.
        return flyMobAndroid.CallStatic<bool>("isDebugMode");
    }

    public void SetDebugMode(bool debugMode) {
        flyMobAndroid.CallStatic("setDebugMode", debugMode);
    }

    public bool IsCoppa() {
        return flyMobAndroid.CallStatic<bool>("isCoppa");
    }

    public void SetCoppa(bool coppa) {
        flyMobAndroid.CallStatic("setCoppa", coppa);
    }

    public bool IsDnt() {
        return flyMobAndroid.CallStatic<bool>("isDnt");
    }

    public void SetDnt(bool dnt) {
        flyMobAndroid.CallStatic("setDnt", dnt);
    }

    public bool IsTesting() {
        return flyMobAndroid.CallStatic<bool>("isTesting");
    }

    public void SetTesting(bool testing) {
        flyMobAndroid.CallStatic("setTesting", testing);
    }
}
