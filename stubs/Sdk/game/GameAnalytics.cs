// Stand-in for the platform SDK's analytics (namespace game): it records what it is given and reports nothing.
using System.Collections.Generic;

namespace game
{
    public class GameAnalytics
    {
        static readonly GameAnalytics m_instance = new GameAnalytics();

        // Each call in order: its name and its argument (a GameParam, the event's values, or null).
        public readonly List<(string Name, object Arg)> Calls = new List<(string Name, object Arg)>();

        public static GameAnalytics getInstance()
        {
            return m_instance;
        }

        public void startSession()
        {
            Calls.Add(("startSession", null));
        }

        public void stopSession()
        {
            Calls.Add(("stopSession", null));
        }

        public void callFuncWithParam(string funcName, GameParam param)
        {
            Calls.Add((funcName, param));
        }

        public void logEvent(string eventId, Dictionary<string, string> values)
        {
            Calls.Add((eventId, new Dictionary<string, string>(values)));
        }
    }
}
