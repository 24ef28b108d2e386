// Stand-in for the platform SDK's entry point (namespace game): the channel and the custom parameter, no native side.
namespace game
{
    public class Game
    {
        // The channel this stand-in reports: the same one the editor platform answers with.
        public const string ChannelId = "999999";

        static readonly Game m_instance = new Game();

        string m_customParam = string.Empty;

        public static Game getInstance()
        {
            return m_instance;
        }

        public void init(string appKey, string appSecret, string privateKey, string customParam)
        {
            m_customParam = customParam ?? string.Empty;
        }

        public string getChannelId()
        {
            return ChannelId;
        }

        public string getCustomParam()
        {
            return m_customParam;
        }
    }
}
