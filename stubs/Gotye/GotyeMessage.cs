// Stand-in for the chat SDK: a chat message (text, its target and the sender's extra data).
using System;

namespace gotye
{
    public class GotyeMessage
    {
        public long Id { get; internal set; }

        // Unix seconds, set when the message is sent.
        public long Date { get; internal set; }

        public GotyeMessageType Type { get; private set; }

        public string Text { get; private set; }

        public byte[] ExtraData { get; private set; }

        // Voice only; no voice message is made here, so it stays null.
        public GotyeMedia Media { get; private set; }

        public GotyeChatTarget Receiver { get; private set; }

        public GotyeChatTargetType ReceiverType
        {
            get { return Receiver.Type; }
        }

        public static GotyeMessage CreateTextMessage(GotyeChatTarget receiver, string text)
        {
            GotyeMessage message = new GotyeMessage();
            message.Type = GotyeMessageType.GotyeMessageTypeText;
            message.Receiver = receiver;
            message.Text = text;
            return message;
        }

        public void PutExtraData(byte[] data)
        {
            ExtraData = data;
        }

        // What a receiver gets: its own object, as if it had come over the network.
        internal GotyeMessage Copy()
        {
            return (GotyeMessage)MemberwiseClone();
        }
    }

    public class GotyeMedia
    {
        // Milliseconds.
        public int Duration { get; private set; }
    }
}
