/*
 * Wraps the session token string in a SessionToken object.
 */
namespace Ksef.Logic.ApiItems
{
    public class InitTokenResponse
    {
        public SessionToken SessionToken { get; set; }
    }

    public class SessionToken
    {
        public string Token { get; set; }
    }
}
