/*
 * Queues outgoing chat messages keyed by the UTF-8 text of their extra data and resends them from
 * a coroutine until another caller removes them or they time out. SendMessage adds an entry and
 * starts the coroutine only if none is running. Once a second, while the SDK reports online,
 * MsgSender resends any entry whose last attempt is older than the resend wait. It drops an entry
 * that is not resent on that pass once it is older than the give-up limit. The coroutine clears
 * its handle and ends when the queue empties, so the next SendMessage starts a fresh one.
 */
using System.Collections.Generic;
using UnityEngine;
using System.Collections;
using System.Text;

public class NChatMsgSender
{
    /// <summary>
    /// Static but assigned in every constructor call, so all instances share the config values read
    /// last.
    /// </summary>
    private static int WAIT_RESENT_TIME;
    private static int GIVEUP_SEND_TIME;

    private Dictionary<string, UnsentMsg> unSentMsgs = new Dictionary<string, UnsentMsg>();

    /// <summary>
    /// Keys to drop are gathered here during the dictionary loop, because removing from a
    /// Dictionary while enumerating it throws.
    /// </summary>
    private List<string> needDeleteMsgKey = new List<string>();

    private int msgNumber;

    private Coroutine coroutine;

    public NChatMsgSender()
    {
        WAIT_RESENT_TIME = NGlobal.SysConfig.GetIntConfigValue("chat_wait_resent_time");
        GIVEUP_SEND_TIME = NGlobal.SysConfig.GetIntConfigValue("chat_giveup_send_time");
    }

    public int GetMsgNumber()
    {
        // Post-increment returns the current value and then advances it, so the first call yields
        // 0, then 1, and so on.
        return msgNumber++;
    }

    public IEnumerator MsgSender()
    {
        while (true)
        {
            // When offline, nothing is sent or expired and the loop only waits another second, so
            // the coroutine keeps running.
            if (gotye.GotyeAPI.GetInstance().IsOnLine() == 1)
            {
                if (unSentMsgs.Count > 0)
                {
                    foreach (KeyValuePair<string, UnsentMsg> pair in unSentMsgs)
                    {
                        UnsentMsg oneMsg = pair.Value;
                        // LastSendTime starts at 0 for a new entry, so its first pass always
                        // resends it. With a wait of 5, a server time of 100 and a last send at
                        // 94, 6 > 5 and the message is sent again.
                        if (NGlobal.MGame.ServerTime() - oneMsg.LastSendTime > WAIT_RESENT_TIME)
                        {
                            int resultCode = gotye.GotyeAPI.GetInstance().SendMessage(oneMsg.Msg);
                            // Assigning the property on the UnsentMsg object does not change the
                            // dictionary, so this is allowed while enumerating it.
                            oneMsg.LastSendTime = NGlobal.MGame.ServerTime();
                        }
                        else if (NGlobal.MGame.ServerTime() - oneMsg.StartSendTime > GIVEUP_SEND_TIME)
                        {
                            needDeleteMsgKey.Add(pair.Key);
                            NDebug.LogWarning("Chat message sent overtime and give up it");
                        }
                    }

                    for (int i = 0; i < needDeleteMsgKey.Count; i++)
                    {
                        this.unSentMsgs.Remove(needDeleteMsgKey[i]);
                    }
                    this.needDeleteMsgKey.Clear();
                }
                else
                {
                    // Clearing the handle before stopping lets SendMessage detect that no sender
                    // is running and start a new one.
                    this.coroutine = null;
                    yield break;
                }
            }
            yield return new WaitForSeconds(1.0f);
        }
    }

    // 发送过程，仅先发出去，还需等sdk返回成功消息后，才真正显示在消息框内。避免先显示再显示还丢失的情况。
    public void SendMessage(gotye.GotyeMessage msg)
    {
        // 加到待发列表中，并发信息。
        string extraDataString = Encoding.UTF8.GetString(msg.ExtraData);
        NDebug.Log("Send chat message, extraDataString = " + extraDataString);
        UnsentMsg waitingMsg = new UnsentMsg();
        waitingMsg.StartSendTime = NGlobal.MGame.ServerTime();
        waitingMsg.Msg = msg;
        // Dictionary.Add throws if a message with the same extra-data text is already pending.
        this.unSentMsgs.Add(extraDataString, waitingMsg);
        if (this.coroutine == null)
        {
            this.coroutine = NGlobal.Instance.StartCoroutine(MsgSender());
        }
    }

    public void RemoveSendingMsg(string extraDataString)
    {
        if (this.unSentMsgs.ContainsKey(extraDataString))
        {
            this.unSentMsgs.Remove(extraDataString);
        }
        else
        {
            NDebug.LogWarning("Can't remove sending msg, is not exist");
        }
    }
}

public class UnsentMsg
{
    public gotye.GotyeMessage Msg { get; set; }

    public long StartSendTime { get; set; }

    public long LastSendTime { get; set; }
}
