/*
 * Flies a material item icon to targetObj and then hides it. Init places and shows the icon at
 * full scale; setting IsMove to true stores the current position as the start and resets the
 * timer. Update then moves and shrinks the icon over movetime seconds, and ShowWaiting hides it
 * after waitTime.
 */
using System.Collections;

using UnityEngine;

public class NStrengthenItemParticle : MonoBehaviour {
    public float movetime = 1.0f;//移动时间
    public float waitTime = 0.5f;//停滞时间
    private Vector3 gotoScale = new Vector3(0.5f, 0.5f, 0.5f);
    [NoToLua]
    public NUIWidgetStuff m_widgetStuff;
    [NoToLua]
    public GameObject targetObj;
    private float time;
    private Vector3 oldpos;
    private bool ismove;

    /// <summary>
    /// 强化卡牌粒子效果对象生成方法
    /// </summary>
    /// <param name="itemId">材料卡牌编号</param>
    /// <param name="newPos">对象的三维空间位置</param>
    public void Init(int itemId, Vector3 newPos) {
        gameObject.SetActive(true);
        m_widgetStuff.gameObject.SetActive(true);
        transform.localPosition = newPos;
        transform.localScale = Vector3.one;
        m_widgetStuff.SetItemId(itemId, 0);
    }

    public bool IsMove {
        get { return ismove; }
        set {
            ismove = value;
            oldpos = transform.localPosition;
            if (ismove) {
                time = 0f;
            }
        }
    }

    [NoToLua]
    public void Update() {
        if (!ismove) {
            return;
        }

        time += Time.deltaTime;
        // t is the fraction of movetime that has passed, and Vector3.Lerp clamps it to 1. With
        // movetime 1, the icon is halfway after 0.5 s and at the target from 1 s on.
        float t = time / movetime;
        transform.localPosition = Vector3.Lerp(oldpos, targetObj.transform.localPosition, t);
        transform.localScale = Vector3.Lerp(transform.localScale, gotoScale, t);

        if (t >= 1) {
            StartCoroutine(ShowWaiting());
        }
    }

    /// <summary>
    /// 显示停滞效果
    /// </summary>
    private IEnumerator ShowWaiting() {
        yield return new WaitForSeconds(waitTime);
        transform.localPosition = targetObj.transform.localPosition;
        ismove = false;
        time = 0f;
        transform.localScale = Vector3.one;
        gameObject.SetActive(false);
    }
}
