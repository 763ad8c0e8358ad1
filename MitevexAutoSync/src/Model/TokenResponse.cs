using System.Net;

namespace Mitevex.AutoSync.Model
{
    /// <summary>The answer of the token service: its status, its body, and the token read from it.</summary>
    public class TokenResponse
    {
        public HttpStatusCode ResponseCode { get; set; }

        public string ResponseString { get; set; }

        public Token Token { get; set; }
    }

    /// <summary>The token service's JSON body; access_token is the key the app syncs with.</summary>
    public class Token
    {
        public string Access_token { get; set; }
    }
}
