using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// The root of a scene's views. A view is made from its prefab, under the container, the first
/// time it is needed (RegisterViewBaseByPerfabPath with a name only notes the path; without a
/// name the view is made at once and named after its prefab), and is shown through a stack of
/// records, one per view run, each with the NIntent the view was opened with:
/// OverLayerView opens a view over the current ones, which stay open. ReplaceView closes the
/// current screen (the records from the top down to the last one opened by Replace, Tap or Init)
/// and opens the new view as a new screen. BackView closes the top view; when that was a screen,
/// the views of the screen below get RefreshPanel. TapView replaces the current screen without
/// keeping it for Back; DestroyView drops the top view and refreshes nothing.
/// SetHomePagePoint turns the records on the stack into the home page: "PHomePage" goes on top of
/// them, neither Back nor Replace closes them, and ReturnHomePage goes back to them.
/// Each container also has its message box, tips, wait, loading and guide views
/// (Assets/Resources/UI/Common/...), outside the stack.
/// </summary>
public class NViewContainerBase : MonoBehaviour
{
    internal const string HomePageName = "PHomePage";

    private const string MessageBoxPath = "UI/Common/UIMessageBox";
    private const string TipsPath = "UI/Common/UITips";
    private const string WaitPath = "UI/Common/UIWaiting";
    private const string LoadingPath = "UI/Common/UILoading";
    private const string GuidePath = "UI/Common/UIGuide";

    protected class SRunViewData
    {
        public string Name;
        public NIntent Data;
        public EViewRunMode Mode;

        public bool IsScreen
        {
            get
            {
                return Mode == EViewRunMode.EPRM_Replace || Mode == EViewRunMode.EPRM_Tap ||
                    Mode == EViewRunMode.EPRM_Init;
            }
        }
    }

    private class SViewPath
    {
        public string Path;
        public Vector3 Position;
        public int Depth;
    }

    protected static NViewContainerBase _instance;

    protected List<SRunViewData> _runViewDataList = new List<SRunViewData>();
    protected NUIMessageBox _message;
    protected NUILoading m_loading;
    private NUITips m_tips;
    private NUIWaiting m_wait;
    private UIGuide m_guide;

    private readonly Dictionary<string, NViewBase> m_views = new Dictionary<string, NViewBase>();
    private readonly Dictionary<string, SViewPath> m_paths = new Dictionary<string, SViewPath>();
    // The records below this count are the home page.
    private int m_homeCount;

    public static NViewContainerBase Instance
    {
        get { return _instance; }
        set { _instance = value; }
    }

    protected virtual void Awake()
    {
        _instance = this;
        _message = MakeView<NUIMessageBox>(MessageBoxPath, 4000);
        m_loading = MakeView<NUILoading>(LoadingPath, 3000);
        m_wait = MakeView<NUIWaiting>(WaitPath, 4500);
        m_tips = MakeView<NUITips>(TipsPath, 5000);
    }

    protected virtual void Start()
    {
    }

    protected virtual void OnDestroy()
    {
        if (_instance == this)
        {
            _instance = null;
        }
    }

    // ---- views ----

    public GameObject RegisterViewBaseByPerfabPath(string path, Vector3 position, int depth, EViewAnchorSide side)
    {
        return MakeView(path.Substring(path.LastIndexOf('/') + 1), path, position, depth);
    }

    public void RegisterViewBaseByPerfabPath(string name, string path, Vector3 position, int depth, EViewAnchorSide side)
    {
        SViewPath viewPath = new SViewPath();
        viewPath.Path = path;
        viewPath.Position = position;
        viewPath.Depth = depth;
        m_paths[name] = viewPath;
    }

    private GameObject MakeView(string name, string path, Vector3 position, int depth)
    {
        GameObject prefab = NManagerResources2.LoadOne<GameObject>(path);
        if (prefab == null)
        {
            return null;
        }
        GameObject go = (GameObject)Instantiate(prefab);
        go.name = name;
        go.transform.parent = transform;
        go.transform.localPosition = position;
        NViewBase view = go.GetComponent<NViewBase>();
        if (view != null)
        {
            view.Depth = depth;
            m_views[name] = view;
        }
        go.SetActive(false);
        return go;
    }

    private T MakeView<T>(string path, int depth) where T : NViewBase
    {
        GameObject go = RegisterViewBaseByPerfabPath(path, Vector3.zero, depth, EViewAnchorSide.EAS_CENTER);
        return go != null ? go.GetComponent<T>() : null;
    }

    /// <summary>
    /// The view of that name, made from its registered path if it is not made yet.
    /// </summary>
    private NViewBase LoadView(string name)
    {
        NViewBase view = ViewByName(name);
        SViewPath path;
        if (view == null && m_paths.TryGetValue(name, out path))
        {
            MakeView(name, path.Path, path.Position, path.Depth);
            view = ViewByName(name);
        }
        if (view == null)
        {
            Debug.LogError("No view " + name + " in " + gameObject.name);
        }
        return view;
    }

    protected NViewBase ViewByName(string name)
    {
        NViewBase view;
        if (name != null && m_views.TryGetValue(name, out view) && view != null)
        {
            return view;
        }
        return null;
    }

    public void ChangeViewDepth(string name, int depth)
    {
        NViewBase view = ViewByName(name);
        if (view != null)
        {
            view.Depth = depth;
        }
    }

    // ---- the stack ----

    public virtual void RunView(EViewRunMode runMode, string newName = "", NIntent data = null)
    {
        switch (runMode)
        {
            case EViewRunMode.EPRM_Init:
                PopTo(m_homeCount);
                Open(runMode, newName, data);
                break;
            case EViewRunMode.EPRM_Replace:
                int screenStart = ScreenStart();
                for (int i = _runViewDataList.Count - 1; i >= screenStart; i--)
                {
                    Close(_runViewDataList[i]);
                }
                Open(runMode, newName, data);
                break;
            case EViewRunMode.EPRM_OverLayer:
                Open(runMode, newName, data);
                break;
            case EViewRunMode.EPRM_Tap:
                PopTo(ScreenStart());
                Open(runMode, newName, data);
                break;
            case EViewRunMode.EPRM_Back:
                Back(newName);
                break;
            case EViewRunMode.EPRM_HomPage:
                PopTo(m_homeCount);
                NEventDeclareHelper.Raise(HomePageName, null);
                break;
            case EViewRunMode.EPRM_Destroy:
                PopTo(_runViewDataList.Count - 1);
                break;
        }
    }

    public virtual void OverLayerView(string newName = "", NIntent data = null)
    {
        RunView(EViewRunMode.EPRM_OverLayer, newName, data);
    }

    public virtual void ReplaceView(string newName = "", NIntent data = null)
    {
        RunView(EViewRunMode.EPRM_Replace, newName, data);
    }

    public void TapView(string newName = "", NIntent data = null)
    {
        RunView(EViewRunMode.EPRM_Tap, newName, data);
    }

    public void DestroyView()
    {
        RunView(EViewRunMode.EPRM_Destroy);
    }

    public void BackView()
    {
        RunView(EViewRunMode.EPRM_Back);
    }

    public void BackTwoView()
    {
        int index = _runViewDataList.Count - 3;
        RunView(EViewRunMode.EPRM_Back, index >= 0 ? _runViewDataList[index].Name : "");
    }

    /// <summary>
    /// Back until the view of that name is on top.
    /// </summary>
    public void BackMoreView(string name)
    {
        if (TopViewName() != name)
        {
            RunView(EViewRunMode.EPRM_Back, name);
        }
    }

    public virtual void ReturnHomePage()
    {
        RunView(EViewRunMode.EPRM_HomPage, HomePageName);
    }

    protected void SetHomePagePoint()
    {
        SRunViewData home = new SRunViewData();
        home.Name = HomePageName;
        home.Mode = EViewRunMode.EPRM_HomPage;
        _runViewDataList.Add(home);
        m_homeCount = _runViewDataList.Count;
    }

    public string TopViewName()
    {
        int count = _runViewDataList.Count;
        return count > 0 ? _runViewDataList[count - 1].Name : string.Empty;
    }

    protected NViewBase CurrentView()
    {
        return ViewByName(TopViewName());
    }

    public T CurrentViewData<T>(string key)
    {
        int count = _runViewDataList.Count;
        NIntent data = count > 0 ? _runViewDataList[count - 1].Data : null;
        return data != null ? data.Value<T>(key) : default(T);
    }

    /// <summary>
    /// Whether a view on the stack was opened straight from elsewhere ("PDirect" in its data).
    /// </summary>
    public bool OldViewHaveDirect()
    {
        foreach (SRunViewData record in _runViewDataList)
        {
            if (record.Data != null && record.Data.HaveKey("PDirect"))
            {
                return true;
            }
        }
        return false;
    }

    /// <summary>
    /// Adds the values of nextData to data (a new intent when there is none), for the next view.
    /// </summary>
    public static NIntent AddNextViewData(NIntent data, NIntent nextData)
    {
        if (data == null)
        {
            data = new NIntent();
        }
        if (nextData != null)
        {
            foreach (KeyValuePair<object, object> item in nextData.Items)
            {
                data.Push(item.Key, item.Value);
            }
        }
        return data;
    }

    private void Open(EViewRunMode runMode, string name, NIntent data)
    {
        NViewBase view = LoadView(name);
        if (view == null)
        {
            return;
        }
        SRunViewData record = new SRunViewData();
        record.Name = name;
        record.Data = data;
        record.Mode = runMode;
        _runViewDataList.Add(record);
        view.OpenPanel(data);
    }

    private void Close(SRunViewData record)
    {
        NViewBase view = ViewByName(record.Name);
        if (view != null && view.Active)
        {
            view.ClosePanel();
        }
    }

    /// <summary>
    /// Where the current screen begins: its record opened by Replace, Tap or Init, else the top
    /// of the home page.
    /// </summary>
    private int ScreenStart()
    {
        for (int i = _runViewDataList.Count - 1; i >= m_homeCount; i--)
        {
            if (_runViewDataList[i].IsScreen)
            {
                return i;
            }
        }
        return m_homeCount;
    }

    /// <summary>
    /// Closes and drops the records down to count (never into the home page); whether a screen
    /// was among them.
    /// </summary>
    private bool PopTo(int count)
    {
        bool screen = false;
        while (_runViewDataList.Count > Mathf.Max(count, m_homeCount))
        {
            SRunViewData record = _runViewDataList[_runViewDataList.Count - 1];
            _runViewDataList.RemoveAt(_runViewDataList.Count - 1);
            screen |= record.IsScreen;
            Close(record);
        }
        return screen;
    }

    /// <summary>
    /// One view back, or back to the last view of that name below the top.
    /// </summary>
    private void Back(string name)
    {
        int count = _runViewDataList.Count - 1;
        if (!string.IsNullOrEmpty(name))
        {
            int index = count > 0 ? _runViewDataList.FindLastIndex(count - 1, record => record.Name == name) : -1;
            if (index < 0)
            {
                return;
            }
            count = index + 1;
        }
        if (count < 0 || !PopTo(count))
        {
            return;
        }
        for (int i = ScreenStart(); i < _runViewDataList.Count; i++)
        {
            NViewBase view = ViewByName(_runViewDataList[i].Name);
            if (view != null && !view.Active)
            {
                view.RefreshPanel();
            }
        }
    }

    // ---- wait, loading, tips, message boxes, guide ----

    public static void StartWait()
    {
        if (_instance != null)
        {
            _instance.RunWait();
        }
    }

    public static void StopWait()
    {
        if (_instance != null)
        {
            _instance.CloseWait();
        }
    }

    public void RunWait()
    {
        if (m_wait != null && !m_wait.Active)
        {
            m_wait.OpenPanel();
        }
    }

    public void OpenWait()
    {
        RunWait();
    }

    public void CloseWait()
    {
        if (m_wait != null && m_wait.Active)
        {
            m_wait.ClosePanel();
        }
    }

    public bool Waitting()
    {
        return m_wait != null && m_wait.Active;
    }

    public void OpenLoading(NIntent data)
    {
        if (m_loading != null)
        {
            m_loading.OpenPanel(data);
        }
    }

    public void CloseLoading()
    {
        if (m_loading != null)
        {
            m_loading.ClosePanel();
        }
    }

    public void OpenTips(string text)
    {
        if (m_tips != null)
        {
            m_tips.Text = text;
        }
    }

    public void OpenTips(int textId)
    {
        OpenTips(NManagerLanguage.TextByKeyAndValue(textId));
    }

    public void OpenCNFormatTips(string key, params object[] args)
    {
        OpenTips(NExtension.CNFormat(key, args));
    }

    public void CreateInfo(string content, EMessageType type, InfoDelegate enter = null, InfoDelegate cancel = null)
    {
        ShowMessage(content, type, ETitleMode.ETM_Info, enter, cancel);
    }

    public void CreateInfo(int textId, EMessageType type, InfoDelegate enter = null, InfoDelegate cancel = null)
    {
        CreateInfo(NManagerLanguage.TextByKeyAndValue(textId), type, enter, cancel);
    }

    public void CreateError(string content, EMessageType type, InfoDelegate enter = null, InfoDelegate cancel = null)
    {
        ShowMessage(content, type, ETitleMode.ETM_Error, enter, cancel);
    }

    public void CreateWarning(string content, EMessageType type, InfoDelegate enter = null, InfoDelegate cancel = null)
    {
        ShowMessage(content, type, ETitleMode.ETM_Warning, enter, cancel);
    }

    public void CreateCustomInfo(string content, string title, string enterText, EMessageType type, InfoDelegate enter = null, InfoDelegate cancel = null)
    {
        if (_message != null)
        {
            _message.CreateMessageBox(content, title, enterText, type, enter, cancel);
        }
    }

    private void ShowMessage(string content, EMessageType type, ETitleMode mode, InfoDelegate enter, InfoDelegate cancel)
    {
        if (_message != null)
        {
            _message.CreateMessageBox(content, type, mode, enter, cancel);
        }
    }

    public void OpenIntro(int introId, GameObject eventObject)
    {
        if (m_guide == null)
        {
            m_guide = MakeView<UIGuide>(GuidePath, 5500);
        }
        if (m_guide != null)
        {
            m_guide.Open(introId, eventObject);
        }
    }

    /// <summary>
    /// The game server's connection dropped (the push NAgreement.SocketCloseLocalPush).
    /// </summary>
    public virtual void GameSocketCloseLocalPush(string name, NRpcParams results)
    {
        CreateError(NExtension.CNFormat("online_error_neterror"), EMessageType.EMT_ONEBTN);
    }
}
