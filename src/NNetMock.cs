using System.Collections.Generic;
using Google.ProtocolBuffers;

/// <summary>
/// Answers that the client makes for itself, by RPC name: a DelegateMock answers in place of the
/// server, a DelegateMockPart rewrites the server's answer. Either returns the answer as a message
/// or as NRpcParams. Initialize starts with none, so every RPC goes to the server.
/// </summary>
public static class NNetMock
{
    static Dictionary<string, DelegateMock> s_mocks = new Dictionary<string, DelegateMock>();
    static Dictionary<string, DelegateMockPart> s_parts = new Dictionary<string, DelegateMockPart>();

    public static void Initialize()
    {
        s_mocks.Clear();
        s_parts.Clear();
    }

    public static void Register(string name, DelegateMock mock)
    {
        s_mocks[name] = mock;
    }

    public static void Register(string name, DelegateMockPart mock)
    {
        s_parts[name] = mock;
    }

    /// <summary>
    /// The made-up answer to a request, or null when the server answers it.
    /// </summary>
    internal static NRpcParams Answer(string name, NRpcParams request)
    {
        DelegateMock mock;
        return s_mocks.TryGetValue(name, out mock) ? ToParams(mock(request)) : null;
    }

    internal static NRpcParams Rewrite(string name, NRpcParams request, NRpcParams response)
    {
        DelegateMockPart mock;
        return s_parts.TryGetValue(name, out mock) ? ToParams(mock(request, response)) : response;
    }

    static NRpcParams ToParams(object answer)
    {
        IMessageLite message = answer as IMessageLite;
        if (message != null)
        {
            return new NRpcParams(new byte[][] { message.ToByteArray() });
        }
        return (NRpcParams)answer;
    }
}
