// Stand-in for the game's HTTP services, answered on the game server's port: the server list, the
// resource index (nothing to download), the notice page, the player's address and the guest sign-in.
using System;
using System.Collections.Specialized;
using System.IO;
using System.Text;
using System.Web;

static class HttpServices
{
    /// <summary>
    /// Answers one GET request (its first bytes are still in the stream) and leaves the connection
    /// to be closed.
    /// </summary>
    public static void Answer(Stream stream, int port)
    {
        StreamReader reader = new StreamReader(stream, Encoding.ASCII);
        string[] line = reader.ReadLine().Split(' ');
        while (!string.IsNullOrEmpty(reader.ReadLine()))
        {
        }
        Uri uri = new Uri("http://127.0.0.1" + line[1]);
        NameValueCollection query = HttpUtility.ParseQueryString(uri.Query);
        string home = "http://127.0.0.1:" + port;
        string body = null;
        if (uri.AbsolutePath == "/serverlist/api/queryList")
        {
            body = "{\"errorCode\":\"0\",\"data\":{\"resourceUrl\":\"" + home + "\",\"noticeUrl\":\"" + home + "/notice\",\"updateUrl\":\"\"}}";
        }
        else if (uri.AbsolutePath.EndsWith("/Android/NBundleInfos.bytes"))
        {
            body = "";
        }
        else if (uri.AbsolutePath == "/notice")
        {
            body = "No news today.";
        }
        else if (uri.AbsolutePath == "/myip")
        {
            body = "127.0.0.1";
        }
        else if (uri.AbsolutePath == "/login/guest/guestlogin")
        {
            // The guest is known by its device id; there is no outside account to sign in with.
            string guest = query["guest"];
            body = string.IsNullOrEmpty(guest) ? "code=201&ext=no guest" : "code=1&ext=guest" + guest;
        }
        byte[] content = Encoding.UTF8.GetBytes(body ?? "not found");
        string head = string.Format("HTTP/1.1 {0}\r\nContent-Type: text/plain; charset=utf-8\r\nContent-Length: {1}\r\nConnection: close\r\n\r\n",
            body == null ? "404 Not Found" : "200 OK", content.Length);
        stream.Write(Encoding.ASCII.GetBytes(head));
        stream.Write(content);
    }
}
