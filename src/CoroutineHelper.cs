using UnityEngine;

namespace PlayerIOClient.Internal
{
    /// <summary>
    /// Runs coroutines for code that is not a MonoBehaviour itself.
    /// </summary>
    internal class CoroutineHelper : MonoBehaviour
    {
        private static CoroutineHelper instance;

        /// <summary>
        /// The one instance, on a GameObject of its own made on first use.
        /// </summary>
        public static CoroutineHelper Get()
        {
            if (instance == null)
            {
                instance = new GameObject("CoroutineHelper").AddComponent<CoroutineHelper>();
            }
            return instance;
        }
    }
}
