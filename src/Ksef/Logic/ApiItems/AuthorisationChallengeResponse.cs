using System;

namespace Ksef.Logic.ApiItems
{
    public class AuthorisationChallengeResponse
    {
        /// <summary>
        /// UTC; the encrypted token carries it in Unix milliseconds.
        /// </summary>
        public DateTime Timestamp { get; set; }

        public string Challenge { get; set; }
    }
}
