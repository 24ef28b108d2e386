// Stand-in for the platform SDK's call parameter (namespace game): one string or a map of strings.
using System.Collections.Generic;

namespace game
{
    public class GameParam
    {
        public string StringValue { get; }

        public Dictionary<string, string> MapValue { get; }

        public GameParam(string value)
        {
            StringValue = value;
        }

        public GameParam(Dictionary<string, string> values)
        {
            MapValue = new Dictionary<string, string>(values);
        }
    }
}
