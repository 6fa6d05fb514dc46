/*
 * Carries a failed registration's error code and message, as any PlayerIOError does, plus a
 * separate reason text for each of the username, password, email and captcha fields, all set once
 * at construction.
 */
namespace PlayerIOClient
{
    /// <summary>
    /// A failed registration, with the reason for each field that was refused.
    /// </summary>
    public class PlayerIORegistrationError : PlayerIOError
    {
        public PlayerIORegistrationError(ErrorCode errorCode, string message, string usernameError, string passwordError, string emailError, string captchaError) : base(errorCode, message)
        {
            UsernameError = usernameError;
            PasswordError = passwordError;
            EmailError = emailError;
            CaptchaError = captchaError;
        }

        public string UsernameError { get; private set; }
        public string PasswordError { get; private set; }
        public string EmailError { get; private set; }
        public string CaptchaError { get; private set; }
    }
}
