/*
 * Reward slot that reveals an item from a box. Init stores the item and hides it at zero scale
 * behind the box; Show then plays the reveal, while ShowIcon jumps straight to the end state. Show
 * and click tips do nothing until Init has set isshow.
 */
using System.Collections;


using UnityEngine;


public class NUIProfitStuff : NTreeLeaf {
    public NUIWidgetStuff m_stuff;
    public UISprite box;
    public UnityEngine.ParticleSystem particle;
    [UnityEngine.HideInInspector]
    public bool isshow = false;

    public Vector3 m_offset = Vector3.zero;
    private int m_itemId = 0;

    /// <summary>
    /// 初始化数据
    /// </summary>
    public void Init(int itemid, int count) {
        isshow = true;
        box.gameObject.SetActive(true);
        m_stuff.gameObject.SetActive(false);
        // x and y are zeroed so that the later ScaleTo grows the icon from nothing to full size.
        m_stuff.transform.localScale = new UnityEngine.Vector3(0, 0, 1);

        this.m_stuff.SetItemId(itemid, count);
        m_itemId = itemid;
    }

    /// <summary>
    /// 外部调用显示画面
    /// </summary>
    public void Show() {
        if (!isshow)
            return;
        StartCoroutine(ShowAnimation());
    }

    //播放动画和特效
    private IEnumerator ShowAnimation() {
        box.spriteName = "c3bg61k";
        NManagerSoundEffect.Instance.PlaySound("getitem");
        // Reveal timing: the sound plays at once, the particles restart after 0.10 s, the box
        // swaps for the icon 0.15 s later, and the icon scales up over 0.25 s, about 0.5 s in all.
        yield return new WaitForSeconds(0.10f);
        particle.Stop();
        particle.Play();
        yield return new WaitForSeconds(0.15f);
        box.gameObject.SetActive(false);
        m_stuff.gameObject.SetActive(true);
        iTween.ScaleTo(m_stuff.gameObject, UnityEngine.Vector3.one, 0.25f);
    }
    /// <summary>
    /// 直接展现图标
    /// </summary>
    public void ShowIcon() {
        particle.Stop();
        box.gameObject.SetActive(false);
        m_stuff.gameObject.SetActive(true);
        m_stuff.gameObject.transform.localScale = UnityEngine.Vector3.one;
    }
    /// <summary>
    /// 打开Tips
    /// </summary>
    private void OpenTip() {
        if (!isshow)
            return;

        NIntent intent = new NIntent();
        intent.Push("type", 3);
        intent.Push("iconGO", this.gameObject);
        intent.Push("oriention", 1);
        intent.Push("id", m_itemId);
        intent.Push("orientionOffsetX", m_offset.x);
        NContainerLobby.Instance.OpenCommonDescTips(intent);
    }

    /// <summary>
    /// 卡牌合成成功发光点击事件
    /// </summary>
    public void OnClick() {
        OpenTip();
    }
}
