// Stand-in for the Android SDK's Java class com.flymob.sdk.common.FlyMob, which FlyMobAndroid
// reaches through AndroidJavaClass; it only keeps the flags.
namespace com.flymob.sdk.common
{
    /// <summary>
    /// Each getter returns what its setter last set, false before any.
    /// </summary>
    public static class FlyMob
    {
        private static bool debugMode;
        private static bool coppa;
        private static bool dnt;
        private static bool testing;

        public static bool isDebugMode() {
            return debugMode;
        }

        public static void setDebugMode(bool value) {
            debugMode = value;
        }

        public static bool isCoppa() {
            return coppa;
        }

        public static void setCoppa(bool value) {
            coppa = value;
        }

        public static bool isDnt() {
            return dnt;
        }

        public static void setDnt(bool value) {
            dnt = value;
        }

        public static bool isTesting() {
            return testing;
        }

        public static void setTesting(bool value) {
            testing = value;
        }
    }
}
