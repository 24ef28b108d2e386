// Stand-in for the platform SDK's push service (namespace game): it records what it is given and sends nothing.
using System.Collections.Generic;

namespace game
{
    public class GamePush
    {
        static readonly GamePush m_instance = new GamePush();

        // Each call in order: its name and its argument (null for startPush).
        public readonly List<(string Name, object Arg)> Calls = new List<(string Name, object Arg)>();

        public static GamePush getInstance()
        {
            return m_instance;
        }

        public void startPush()
        {
            Calls.Add(("startPush", null));
        }

        public void setTags(List<string> tags)
        {
            Calls.Add(("setTags", new List<string>(tags)));
        }

        public void setAlias(string alias)
        {
            Calls.Add(("setAlias", alias));
        }
    }
}
