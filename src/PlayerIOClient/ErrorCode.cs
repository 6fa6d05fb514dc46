namespace PlayerIOClient
{
    /// <summary>
    /// The kind of a failure. The API sends it as a number, so codes not named here still come
    /// through as their value.
    /// </summary>
    public enum ErrorCode
    {
        GeneralError = 0,
    }
}
