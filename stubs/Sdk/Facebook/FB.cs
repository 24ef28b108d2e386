// Stand-in for the Facebook SDK's entry point: no Facebook account is signed in here.
namespace Facebook.Unity
{
    public static class FB
    {
        public static bool IsLoggedIn
        {
            get { return false; }
        }
    }
}
