// Stand-in for the platform SDK's in-app payment (namespace game): no store is here, so every payment answers unpaid.
using System;
using System.Collections.Generic;
using System.Reflection;

namespace game
{
    public class GameIAP
    {
        // PayResultCode.kPayFail, as the int the answer string carries.
        public const int PayFail = 1;

        static readonly GameIAP m_instance = new GameIAP();
        static int s_payAnswer = PayFail;

        object m_listener;
        string m_listenerMethod;
        string m_orderId = string.Empty;
        int m_orderCount;

        public static GameIAP getInstance()
        {
            return m_instance;
        }

        // For tests only, never called by the game: the PayResultCode (as int) that later payments answer with.
        public static void SetPayAnswerForTests(int payResultCode)
        {
            s_payAnswer = payResultCode;
        }

        // The store answers by calling the named method of the listener with a "code=..&msg=.." string.
        public void setListener(object listener, string methodName)
        {
            m_listener = listener;
            m_listenerMethod = methodName;
        }

        public void resetPayState()
        {
            m_orderId = string.Empty;
        }

        public void payForProduct(Dictionary<string, string> productInfo, string ext)
        {
            m_orderCount++;
            m_orderId = "order" + m_orderCount;
            string answer = s_payAnswer == PayFail ? "unpaid" : "test";
            Answer(string.Format("code={0}&msg={1}", s_payAnswer, answer));
        }

        public string getOrderId(string ext)
        {
            return m_orderId;
        }

        void Answer(string message)
        {
            if (m_listener == null)
            {
                return;
            }

            MethodInfo method = m_listener.GetType().GetMethod(m_listenerMethod,
                BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, new[] { typeof(string) }, null);
            if (method != null)
            {
                // A delegate, not MethodInfo.Invoke, so the listener's exceptions arrive unwrapped.
                ((Action<string>)Delegate.CreateDelegate(typeof(Action<string>), m_listener, method))(message);
            }
        }
    }
}
