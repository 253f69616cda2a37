/*
 * Stub backend for platforms without a native SDK: each method only writes its own name to the
 * Unity console, setters ignore their argument, and getters always return false, so a value set
 * here is never read back.
 */
using UnityEngine;

public class FlyMobEditor : IFlyMob
{
    public bool IsDebugMode() {
        Debug.Log("FlyMobEditor:IsDebugMode()");

        return false;
    }

    public void SetDebugMode(bool debugMode) {
        Debug.Log("FlyMobEditor:SetDebugMode()");
    }

    public bool IsCoppa() {
        Debug.Log("FlyMobEditor:IsCoppa()");

        return false;
    }

    public void SetCoppa(bool coppa) {
        Debug.Log("FlyMobEditor:SetCoppa()");
    }

    public bool IsDnt() {
        Debug.Log("FlyMobEditor:IsDnt()");

        return false;
    }

    public void SetDnt(bool dnt) {
        Debug.Log("FlyMobEditor:SetDnt()");
    }

    public bool IsTesting() {
        Debug.Log("FlyMobEditor:IsTesting()");

        return false;
    }

    public void SetTesting(bool testing) {
        Debug.Log("FlyMobEditor:SetTesting()");
    }
}
