/*
 * Wraps an engine Java object and static Java class calls, so the library can reach Android code
 * by class and method name.
 */
using UnityEngine;

namespace PlayerIOClient.Internal
{
    /// <summary>
    /// A Java object on Android, reached through the engine's Java bridge.
    /// </summary>
    internal class UAndroidJavaObject
    {
        private AndroidJavaObject javaObject;

        /// <summary>
        /// Must run before Call, which uses the object created here.
        /// </summary>
        public void Setup(string className, object[] args)
        {
            javaObject = new AndroidJavaObject(className, args);
        }

        public void Call(string methodName, params object[] args)
        {
            javaObject.Call(methodName, args);
        }

        /// <summary>
        /// Each static call makes a new AndroidJavaClass for the named class.
        /// </summary>
        public static void CallStatic(string className, string methodName, params object[] args)
        {
            new AndroidJavaClass(className).CallStatic(methodName, args);
        }

        public static T CallStatic<T>(string className, string methodName, params object[] args)
        {
            return new AndroidJavaClass(className).CallStatic<T>(methodName, args);
        }
    }
}
