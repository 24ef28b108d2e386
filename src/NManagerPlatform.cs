using UnityEngine;
using System.Collections;
using System;
using System.Text;
using System.Text.RegularExpressions;
using LuaInterface;

/// <summary>
/// Singleton that wraps the platform backend and runs web requests as coroutines on its own
/// persistent GameObject.
/// </summary>
public class NManagerPlatform : MonoBehaviour
{    
    static NPlatform _platformImpl;
    private static NManagerPlatform m_instance = null;
    private bool m_loadWebView = false;

    public static NManagerPlatform Instance
    {
        get { return m_instance; }
    }

    public static void Initialize()
    {
        GameObject go = new GameObject("NPlatform");
        go.AddComponent<NManagerPlatform>();
        DontDestroyOnLoad(go);
    }

    /// <summary>
    /// Created lazily: the editor backend in the editor, the Android one otherwise.
    /// </summary>
    static NPlatform PlatformImpl{
        get {
            if (_platformImpl == null) {
#if UNITY_EDITOR
                _platformImpl = new NEditorPlatform();
#else
                _platformImpl = new NAndroidPlatform();
#endif
                _platformImpl.Init();
            }
            return _platformImpl;
        }
    }

    private NManagerPlatform(){
    }

    void Awake()
    {
        m_instance = this;
    }

	void Start () {
        Init();
	}
    
    private void Init()
    {
        InitBugly();
    }

    private void InitBugly()
    {
        BuglyAgent.ConfigDebugMode(false);
        // The channel is read through PlatformImpl, so the backend has already been created before
        // crash reporting starts.
        BuglyAgent.ConfigDefault(ChannelId(), null, null, 0);
        BuglyAgent.InitWithAppId("YOUR_BUGLY_APP_ID");
        BuglyAgent.EnableExceptionHandler();
    }

    public void KeyBack()
    {
        PlatformImpl.KeyBack();
    }

    public bool GetPushStatus() {
        return true;
    }

    public void SetPushStatus() {
        
    }

    public string GetUUId() {
        return PlatformImpl.GetUUId();
    }

    public void ClearUUId() {
        PlatformImpl.ClearUUId();
    }

    public void OpenWebView(string url, int x, int y, int width, int height)
    {
        // Only one web view at a time; later opens are ignored until CloseWebView.
        if (m_loadWebView){
            return;
        }

        int originX = x;
        int originY = y;
        int originWidth = width;
        int originHeight = height;

        float DESIGN_ASPECT_WIDTH = 640.0f;
        float DESIGN_ASPECT_HEIGHT = 960.0f;
        float screenWidth = Screen.width;
        float screenHeight = Screen.height;
        
        // Scales from the 640x960 design size by width, or by height on screens wider than 2:3.
        // Example: 1080x1920 gives a ratio of 1.6875, so x=100 becomes 168.
        float ratio = Screen.width / DESIGN_ASPECT_WIDTH;
        if (((float)screenHeight / (float)screenWidth) < DESIGN_ASPECT_HEIGHT / DESIGN_ASPECT_WIDTH){
            ratio = Screen.height / DESIGN_ASPECT_HEIGHT;
        }

        width = (int)(ratio * originWidth);
        height = (int)(ratio * originHeight);
        x = (int)(ratio * originX);
        y = (int)(ratio * originY);

        PlatformImpl.OpenWebView(url, x, y, width, height, Screen.width, Screen.height);
        m_loadWebView = true;
    }

    public void CloseWebView()
    {
        PlatformImpl.CloseWebView();
        m_loadWebView = false;
    }

    public string ChannelId()
    {
        return PlatformImpl.ChannelId();
    }

    public string MD5 (byte[] inputBytes)
    {
        // Uppercased here so callers get the same case from either backend.
        return PlatformImpl.MD5(inputBytes).ToUpper();
    }

    public string MD5 (string inputString)
    {
        return PlatformImpl.MD5(inputString).ToUpper();
    }

    /// <summary>
    /// XORs in place with a repeating key and returns the same array, so the caller's buffer is
    /// changed.
    /// </summary>
    public byte[] Decode90km (byte[] codes)
    {
        return Decode90km_impl (codes);
    }

    public void OpenWWW(String url, Callback<int, string> callback)
    {        
        StartCoroutine(OpenWWWImpl(url, callback));
    }

    private IEnumerator OpenWWWImpl(String url, Callback<int, string> callback)
    {
        using (WWW www = new WWW(url)) {
            yield return www;
            if (www != null && www.isDone && String.IsNullOrEmpty(www.error)) {
                try {                    
                    string message = www.text;
                    // Split with two capture groups puts the code at tokens[1] and the ext at
                    // tokens[2]; a body that does not match throws and ends in code -1.
                    Regex reg = new Regex("code=(.*)&ext=(.*)");
                    string[] tokens = reg.Split(message);
                    int code = Convert.ToInt32(tokens[1]);
                    string ext = tokens[2];
                    callback(code, ext);
                } catch (Exception ex) {
                    NDebug.LogError("OpenWWW : {0}, exception : {1}", url, ex.Message);
                    callback(-1, NManagerLanguage.TextByKeyAndValue("login_authentication_exception"));
                }
            } else {
                // -2 is a network or HTTP error; -1 is a reply that could not be parsed.
                callback(-2, NManagerLanguage.TextByKeyAndValue("login_authentication_exception"));
                NDebug.LogError("OpenWWW : {0}, code = -2", url);
            }
        }
    }

    private byte[] Decode90km_impl (byte[] codes)
    {
        byte[] key = Encoding.ASCII.GetBytes("DECODE_KEY_PLACEHOLDER");
        int keyLength = key.Length;
        for (var i = 0; i < codes.Length; i++) {
            codes[i] = (byte)(codes[i] ^ key[i % keyLength]);
        }
        return codes;
    }

    #region www
    public void LoadWWW(string url, Callback<bool, string> callback)
    {
        StartCoroutine(WWWImpl(url, (bool error, string response) => {
            callback(error, response);
        }));
    }

    public void LoadWWWByTime(string url, Callback<bool, string> callback, float outtime = 3.0f)
    {
        StartCoroutine(WWWImpl(url, (bool error, string response) => {
            callback(error, response);
        }, outtime));
    }

    [Obsolete("user LoadWWW instead")]
    public void WWWLoad(string url, LuaInterface.LuaFunction callback)
    {
        StartCoroutine(WWWImpl(url, (bool error, string response) => {
            callback.Call(error, response);
        }));
    }

    /// <summary>
    /// Calls back exactly once: with an error and an empty body at the timeout, or with the result
    /// if it comes first.
    /// </summary>
    private IEnumerator WWWImpl(string url, Callback<bool, string> callback, float outtime = 3.0f)
    {        
        
        bool error = true;
        string response = string.Empty;
        bool isover = false;

        //超时协程
        Coroutine handle = StartCoroutine(WaitTimeWWW(outtime, () => {
            if (!isover) {                
                error = true;
                response = string.Empty;
                callback(error, response); 
                // Cleared so the later completion path does not call the callback a second time.
                callback = null;                               
            }
        }));

        using (var www = new WWW(url)) {
            yield return www;
            if (www != null && www.isDone && String.IsNullOrEmpty(www.error)) {
                error = false;
                response = www.text;                
            } else {                
                error = true;
                // On failure the response holds the WWW error text, not the body.
                response = www.error;
            }
        }
        isover = true;

        if (callback != null) {
            callback(error, response);
        }
        StopCoroutine(handle);  
    }

    private IEnumerator WaitTimeWWW(float timeout, Callback callback)
    {
        yield return new WaitForSeconds(timeout);
        callback();
    }
    #endregion
}
