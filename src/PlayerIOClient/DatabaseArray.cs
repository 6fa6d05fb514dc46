using PlayerIOClient.Internal;

namespace PlayerIOClient
{
    /// <summary>
    /// A stored array: its elements are reached through property expressions of the object that
    /// holds it, as "name[index]".
    /// </summary>
    public class DatabaseArray
    {
        internal DatabaseCore<int> Core = new DatabaseCore<int>();

        public override string ToString()
        {
            return Core.ToString();
        }
    }
}
