// Stand-in for the Unity engine, which can't run here: only the members of UnityEngine that src/
// calls.
using System;
using System.Linq;
using System.Reflection;

namespace UnityEngine
{
    /// <summary>
    /// Unity's console: each message is written as a line to standard output.
    /// </summary>
    public class Debug
    {
        public static void Log(object message) {
            Console.WriteLine(message);
        }
    }

    /// <summary>
    /// The platform the game runs on: Android, whose Java class has a stand-in, unless a caller sets
    /// another.
    /// </summary>
    public class Application
    {
        public static RuntimePlatform platform { get; set; } = RuntimePlatform.Android;
    }

    public enum RuntimePlatform
    {
        Android,
        IPhonePlayer,
        LinuxEditor
    }

    /// <summary>
    /// Unity's JNI handle on a Java class. No Java runs here, so static calls go to the C# class
    /// whose full name is the Java class name, and return what its method of that name returns.
    /// </summary>
    public class AndroidJavaObject
    {
        protected Type javaClass;

        public void CallStatic(string methodName, params object[] args) {
            Invoke(methodName, args);
        }

        public T CallStatic<T>(string methodName, params object[] args) {
            return (T)Invoke(methodName, args);
        }

        private object Invoke(string methodName, object[] args) {
            return javaClass.GetMethod(methodName, BindingFlags.Public | BindingFlags.Static).Invoke(null, args);
        }
    }

    public class AndroidJavaClass : AndroidJavaObject
    {
        public AndroidJavaClass(string className) {
            javaClass = AppDomain.CurrentDomain.GetAssemblies().Select(a => a.GetType(className)).First(t => t != null);
        }
    }
}
