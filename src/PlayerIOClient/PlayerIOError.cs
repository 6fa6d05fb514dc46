using System;

namespace PlayerIOClient
{
    /// <summary>
    /// A failure reported by the API or met on the way to it.
    /// </summary>
    public class PlayerIOError : Exception
    {
        public PlayerIOError(ErrorCode errorCode, string message) : base(message)
        {
            ErrorCode = errorCode;
        }

        public ErrorCode ErrorCode { get; private set; }
    }
}
