using UnityEngine;

public class FlyMobEditor : IFlyMob
{
    public bool IsDebugMode() {
        Debug.Log("FlyMobEditor:IsDebugMode()");

        return false;
    }

    /// <summary>
    /// The argument is discarded, so a later getter still returns false.
    /// </summary>
    public void SetDebugMode(bool debugMode) {
        Debug.Log("SetDebugMode:SetDebugMode()");
    }

    public bool IsCoppa() {
        Debug.Log("SetDebugMode:IsCoppa()");

        return false;
    }

    public void SetCoppa(bool coppa) {
        Debug.Log("SetDebugMode:SetCoppa()");
    }

    public bool IsDnt() {
        Debug.Log("SetDebugMode:IsDnt()");

        return false;
    }

    public void SetDnt(bool dnt) {
        Debug.Log("SetDebugMode:SetDnt()");
    }

    public bool IsTesting() {
        Debug.Log("SetDebugMode:IsTesting()");

        return false;
    }

    public void SetTesting(bool testing) {
        Debug.Log("SetDebugMode:SetTesting()");
    }
}
