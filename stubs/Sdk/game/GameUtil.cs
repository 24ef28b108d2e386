// Stand-in for the platform SDK's helpers (namespace game): parses the SDK's "key=value&key=value" answers.
using System.Collections.Generic;

namespace game
{
    public static class GameUtil
    {
        // Each pair splits at its first '=', so a value may itself hold '='; a key without one gets "".
        public static Dictionary<string, string> stringToDictionary(string message)
        {
            Dictionary<string, string> map = new Dictionary<string, string>();
            if (string.IsNullOrEmpty(message))
            {
                return map;
            }

            foreach (string pair in message.Split('&'))
            {
                int eq = pair.IndexOf('=');
                if (eq < 0)
                {
                    map[pair] = string.Empty;
                }
                else
                {
                    map[pair.Substring(0, eq)] = pair.Substring(eq + 1);
                }
            }
            return map;
        }
    }
}
