/*
 * Server login reply, a result that keeps only its success flag and token, and stored credentials.
 * FromResponse maps a reply to a result.
 */
namespace cynenex
{
    public class LoginResponse
    {
        public bool success { get; set; }
        public string message { get; set; }
        public string token { get; set; }
    }

    public class LoginResult
    {
        public bool Success { get; set; }
        public string Token { get; set; }

        /// <summary>
        /// Drops the message. A null response throws NullReferenceException.
        /// </summary>
        public static LoginResult FromResponse(LoginResponse response)
        {
            return new LoginResult
            {
                Success = response.success,
                Token = response.token
            };
        }
    }

    public class LoginInfo
    {
        public string Username { get; set; }
        public string Password { get; set; }
    }
}
