// Stand-in for the chat SDK: status codes, kinds and targets (rooms and users) of chat messages.
namespace gotye
{
    public enum GotyeStatusCode
    {
        CodeOK,
        CodeOfflineLoginOK,
        CodeReloginOK,
        CodeInvalidArgument,
        CodeNotLoginIn,
        CodeNotInRoom,
        CodeRequestMicFailed,
        // There is no microphone or speaker here: every voice call answers with this.
        CodeNoAudioDevice
    }

    public enum GotyeChatTargetType
    {
        GotyeChatTargetTypeUser,
        GotyeChatTargetTypeRoom
    }

    public enum GotyeMessageType
    {
        GotyeMessageTypeText
    }

    public enum GotyeWhineMode
    {
        GotyeWhineModeDefault
    }

    public class GotyeChatTarget
    {
        public GotyeChatTargetType Type { get; set; }

        public long ID { get; set; }
    }

    public class GotyeRoom : GotyeChatTarget
    {
        public GotyeRoom(long id)
        {
            Type = GotyeChatTargetType.GotyeChatTargetTypeRoom;
            ID = id;
        }
    }

    public class GotyeUser : GotyeChatTarget
    {
        public GotyeUser(string name)
        {
            Type = GotyeChatTargetType.GotyeChatTargetTypeUser;
            Name = name;
        }

        public string Name { get; private set; }
    }

    // Groups are not served here; the type only appears in listener methods that are never called.
    public class GotyeGroup
    {
    }
}
