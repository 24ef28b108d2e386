// Stand-in for the Facebook SDK's access token: with no account signed in there is no current token.
namespace Facebook.Unity
{
    public class AccessToken
    {
        AccessToken()
        {
        }

        public static AccessToken CurrentAccessToken
        {
            get { return null; }
        }

        public string TokenString { get; }
    }
}
