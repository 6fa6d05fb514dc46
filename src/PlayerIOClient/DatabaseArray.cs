using PlayerIOClient.Internal;

namespace PlayerIOClient
{
    /// <summary>
    /// A stored array: its elements are reached through property expressions of the object that
    /// holds it, as "name[index]".
    /// </summary>
    public class DatabaseArray
    {
        internal identifier859<int> Core = new identifier859<int>();

        public override string ToString()
        {
            return Core.ToString();
        }
    }
}
