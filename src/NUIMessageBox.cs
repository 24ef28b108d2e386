/*
 * Modal message box with two ways to build it: a preset title chosen by ETitleMode, or a free
 * title and confirm text. Both store the confirm and cancel callbacks, set which buttons show and
 * open the panel; ButtonOk and ButtonClose close it and run the matching callback. Only the
 * free-form build sets bit 1 of the battle field's ControlState, and both buttons clear it.
 */
using UnityEngine;

public class NUIMessageBox : NViewBase {
    public UILabel titleLabel;
    public UILabel contentLabel;

    public UIButton enterButton;
    public UILabel enterLabel;
    public UIButton cancelButton;
    public UIButton m_centerButton;
    /// <summary>
    /// Callbacks are held until a button is pressed. They are replaced on every build, so only the
    /// latest box's callbacks run.
    /// </summary>
    private InfoDelegate enterDelegate, cancelDelegate;
    public float timetoclose = 4;

    /// <summary>
    /// 关闭按钮
    /// </summary>
    public void ButtonClose() {
        ClosePanel();
        // Clearing bit 1 (value 2) leaves every other ControlState bit as it was.
        if (NGlobal.MBattleField != null) { NGlobal.MBattleField.ControlState &= ~(1 << 1); }
        // The panel is closed before the callback runs, so a callback that opens another box on
        // this view does so after the close.
        if (cancelDelegate != null) {
            cancelDelegate();
        }
    }

    /// <summary>
    /// 确定按钮
    /// </summary>
    public void ButtonOk() {
        ClosePanel();
        if (NGlobal.MBattleField != null) { NGlobal.MBattleField.ControlState &= ~(1 << 1); }
        if (enterDelegate != null) {
            enterDelegate();
        }
    }

    /// <summary>
    /// 默认类型提示框创建
    /// </summary>
    /// <param name="content">显示提示文本信息</param>
    /// <param name="type">提示框类型</param>
    /// <param name="mode">选择标题显示信息</param>
    /// <param name="enter">确定按钮消息</param>
    /// <param name="cancel">取消按钮消息</param>
    private void Create(string content, EMessageType type, ETitleMode mode, InfoDelegate enter, InfoDelegate cancel) {
        contentLabel.text = content;
        enterLabel.textKey = "4";
        // An ETitleMode not listed here leaves the previous title key in place.
        switch (mode) {
            case ETitleMode.ETM_Info:
                titleLabel.TextKey = "2000";
                break;
            case ETitleMode.ETM_Warning:
                titleLabel.TextKey = "2002";
                break;
            case ETitleMode.ETM_Error:
                titleLabel.TextKey = "2001";
                break;
        }
        SetMessageType(type);
        enterDelegate = enter;
        cancelDelegate = cancel;
        OpenPanel();
    }

    /// <summary>
    /// 自定义类型提示框创建
    /// </summary>
    /// <param name="content">显示提示文本信息</param>
    /// <param name="title">NUIMessageBox提示框标题显示信息</param>
    /// <param name="enterstr">确需按钮显示的信息</param>
    /// <param name="type">NUIMessageBox提示框的类型</param>
    /// <param name="enter">确需按钮消息</param>
    /// <param name="cancel">取消按钮消息</param>
    private void Create(string content, string title, string enterstr, EMessageType type, InfoDelegate enter, InfoDelegate cancel) {
        contentLabel.text = content;

        // Keys are cleared before text is set, removing any key left behind by a preset build.
        titleLabel.textKey = string.Empty;
        titleLabel.text = title;

        enterLabel.textKey = string.Empty;
        enterLabel.text = enterstr;

        SetMessageType(type);
        enterDelegate = enter;
        cancelDelegate = cancel;
        OpenPanel();

        // Bit 1 is set only after the panel opens. The preset build never sets it, yet its buttons
        // still clear it.
        if (NGlobal.MBattleField != null) { NGlobal.MBattleField.ControlState |= (1 << 1); }
    }

    /// <summary>
    /// 设置提示框的类型
    /// </summary>
    /// <param name="type">提示框类型</param>
    private void SetMessageType(EMessageType type) {
        switch (type) {
            case EMessageType.EMT_ONEBTN:
                enterButton.gameObject.SetActive(false);
                cancelButton.gameObject.SetActive(false);
                m_centerButton.gameObject.SetActive(true);
                break;

            case EMessageType.EMT_TWOBTN:
                enterButton.gameObject.SetActive(true);
                cancelButton.gameObject.SetActive(true);
                m_centerButton.gameObject.SetActive(false);
                break;

            case EMessageType.EMT_TIME:
                enterButton.gameObject.SetActive(false);
                cancelButton.gameObject.SetActive(false);
                m_centerButton.gameObject.SetActive(false);
                // A timed box has no buttons and closes itself through ButtonClose after
                // timetoclose seconds (4 by default), which also runs the cancel callback.
                Invoke("ButtonClose", timetoclose);
                break;

        }
    }

    /// <summary>
    /// 对外调用创建接口1
    /// </summary>
    /// <param name="content">显示提示文本信息</param>
    /// <param name="type">提示框类型</param>
    /// <param name="mode">选择标题显示信息</param>
    /// <param name="enter">确定按钮消息</param>
    /// <param name="cancel">取消按钮消息</param>
    public void CreateMessageBox(string content, EMessageType type, ETitleMode mode, InfoDelegate enter = null, InfoDelegate cancel = null) {
        Create(content, type, mode, enter, cancel);
    }

    /// <summary>
    /// 对外调用创建接口2
    /// </summary>
    /// <param name="content">显示提示文本信息</param>
    /// <param name="title">NUIMessageBox提示框标题显示信息</param>
    /// <param name="enterstr">确需按钮显示的信息</param>
    /// <param name="type">NUIMessageBox提示框的类型</param>
    /// <param name="enter">确需按钮消息</param>
    /// <param name="cancel">取消按钮消息</param>
    public void CreateMessageBox(string content, string title, string enterstr, EMessageType type, InfoDelegate enter, InfoDelegate cancel) {
        Create(content, title, enterstr, type, enter, cancel);
    }
}
