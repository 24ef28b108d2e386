// Stand-in for the Unity engine: WWW, reading file:// paths and http://127.0.0.1 only; done when constructed.
using System;
using System.IO;
using System.Net.Http;

namespace UnityEngine
{
    public class WWW : IDisposable
    {
        private static readonly HttpClient s_http = new HttpClient { Timeout = TimeSpan.FromSeconds(10) };

        private readonly byte[] m_bytes = new byte[0];
        private readonly string m_error;

        // The request is finished here, so that a run does not depend on how fast frames go by.
        public WWW(string url)
        {
            try
            {
                Uri uri = new Uri(url);
                if (uri.IsFile)
                {
                    m_bytes = File.ReadAllBytes(uri.LocalPath);
                }
                else if (uri.Scheme == Uri.UriSchemeHttp && uri.Host == "127.0.0.1")
                {
                    HttpResponseMessage response = s_http.GetAsync(uri).GetAwaiter().GetResult();
                    m_bytes = response.Content.ReadAsByteArrayAsync().GetAwaiter().GetResult();
                    if (!response.IsSuccessStatusCode)
                    {
                        m_error = (int)response.StatusCode + " " + response.ReasonPhrase;
                    }
                }
                else
                {
                    // Other hosts and schemes fail here without a request, whereas Unity's WWW
                    // would fetch them.
                    m_error = "Cannot connect to destination host";
                }
            }
            catch (Exception e)
            {
                m_error = e.Message;
            }
        }

        public bool isDone
        {
            get { return true; }
        }

        public float progress
        {
            get { return 1f; }
        }

        public string error
        {
            get { return m_error; }
        }

        public byte[] bytes
        {
            get { return m_bytes; }
        }

        public string text
        {
            get { return TextAsset.Decode(m_bytes); }
        }

        public AssetBundle assetBundle
        {
            // This gives an empty bundle whenever there is no error, whatever the bytes hold;
            // Unity builds it from the downloaded data.
            get { return m_error == null ? new AssetBundle() : null; }
        }

        public void Dispose()
        {
        }
    }
}
