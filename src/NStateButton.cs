/*
 * Drives one on/off setting button, either a sound option or a push option depending on jtype.
 * Start reads the stored value for jtype into both flags; ChangeState and ChangePush each flip one
 * flag, write it back under the same jtype key and save. Each setter returns early when jtype is
 * outside its own range, so only the matching setter changes the label.
 */
using com.norbelio.common.proto.client;

public class NStateButton : UnityEngine.MonoBehaviour {
    public UILabel state;//输出状态文本的控件
    public JpushType jtype;//每个按钮的类型
    public UnityEngine.GameObject closeIcon;//隐藏的对勾
    public UIDragScrollView m_pUIDragScrollView;//当前拖放滚动条管理功能
    public UIButton button;//UI按钮

    private bool nowstate = true;
    private bool nowpush = true;

    private void Start() {
        nowstate = NGlobal.MGame.PopSetValue(jtype);
        SetButton();

        nowpush = NGlobal.MGame.PopSetValue(jtype);
        SetPushButton();
    }

    /// <summary>
    /// 切换状态
    /// </summary>
    public void ChangeState() {
        nowstate = !nowstate;
        SetButton();
        NGlobal.MGame.PushSetValue(jtype, nowstate);
        NGlobal.MGame.SaveSetValue();
        // Only sound toggles notify the lobby; ChangePush saves without it.
        NContainerLobby.Instance.SettingSound(jtype, nowstate);
    }

    /// <summary>
    /// 切换推送状态
    /// </summary>
    public void ChangePush() {
        nowpush = !nowpush;
        SetPushButton();
        NGlobal.MGame.PushSetValue(jtype, nowpush);
        NGlobal.MGame.SaveSetValue();
    }

    /// <summary>
    /// 设置音效设置按钮
    /// </summary>
    private void SetButton() {
        if (closeIcon == null) {
            return;
        }

        // Sound buttons are those with jtype from PUSH_MUSIC to PUSH_YINXIAO inclusive.
        if (jtype < JpushType.PUSH_MUSIC || jtype > JpushType.PUSH_YINXIAO) {
            return;
        }

        if (nowstate) {
            state.text = NManagerLanguage.TextByKeyAndValue(533);
            closeIcon.SetActive(false);
        } else {
            state.text = NManagerLanguage.TextByKeyAndValue(534);
            closeIcon.SetActive(true);
        }
    }

    /// <summary>
    /// 设置推送设置按钮
    /// </summary>
    private void SetPushButton() {
        if (state == null) {
            return;
        }
        // Push buttons are those with jtype above GROUP1, up to and including LEQI.
        if (jtype <= JpushType.GROUP1 || jtype > JpushType.LEQI) {
            return;
        }
        if (nowpush) {
            state.text = NManagerLanguage.TextByKeyAndValue(533);
            button.normalSprite = "c1bt20";
        } else {
            state.text = NManagerLanguage.TextByKeyAndValue(534);
            button.normalSprite = "c1bt20h";
        }
    }

    /// <summary>
    /// 处理拖放滚动条管理功能
    /// </summary>
    protected void OnPress(bool pressed) {
        // The press, drag and scroll handlers forward input to the scroll view, if one is set, so
        // a gesture that starts on this button still scrolls the list.
        if (m_pUIDragScrollView) {
            m_pUIDragScrollView.OnPress(pressed);
        }
    }

    /// <summary>
    /// 处理拖动
    /// </summary>
    protected void OnDrag(UnityEngine.Vector2 delta) {
        if (m_pUIDragScrollView) {
            m_pUIDragScrollView.OnDrag(delta);
        }
    }

    protected void OnScroll(float delta) {
        if (m_pUIDragScrollView) {
            m_pUIDragScrollView.OnScroll(delta);
        }
    }
}
