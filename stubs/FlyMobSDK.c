/* Stand-in for the iOS native SDK's functions that FlyMobIos binds with DllImport("__Internal");
 * built as lib__Internal.so. Each getter returns what its setter last set, 0 before any. A C# bool
 * in these externs is marshalled as a 4-byte int. */
static int debugMode;
static int coppa;
static int dnt;
static int testing;

void FlyMobSDKSetDebugMode(int isDebug) { debugMode = isDebug; }
int FlyMobSDKIsDebugMode(void) { return debugMode; }

void FlyMobSDKSetCoppa(int isCoppa) { coppa = isCoppa; }
int FlyMobSDKIsCoppa(void) { return coppa; }

void FlyMobSDKSetDnt(int isDnt) { dnt = isDnt; }
int FlyMobSDKIsDnt(void) { return dnt; }

void FlyMobSDKSetTesting(int isTesting) { testing = isTesting; }
int FlyMobSDKIsTesting(void) { return testing; }
