/*
 * Shows the remaining-count labels for the selected level type. The gold and arena types each
 * format remaining out of max, and any other type hides both labels and the reset button.
 */
using UnityEngine;
using com.norbelio.common.proto.client;

/// <summary>
/// 天梯战和购买提示的标记编组
/// </summary>
public class NTrialLabelGroup : MonoBehaviour {
    public UILabel haveCount;//标记1
    public UILabel haveCountNum;//标记2
    public GameObject resetBtn;

    /// <summary>
    /// 设置标记数据
    /// </summary>
    /// <param name="usednum">使用数量</param>
    /// <param name="maxnum">最大数量</param>
    public void SetLabelsData(int usednum, int maxnum) {
        resetBtn.SetActive(false);
        haveCount.gameObject.SetActive(true);
        haveCountNum.gameObject.SetActive(true);

        if (NGlobal.MGame.SelectLevelType.Equals(LevelType.EGold)) {
            // Remaining is maxnum minus usednum; with max 5 and used 5 it is 0, so key 423 is
            // shown and the count label is hidden.
            bool ismore = maxnum - usednum > 0;

            int tk = ismore ? 421 : 423;
            haveCountNum.gameObject.SetActive(ismore);
            haveCount.text = NManagerLanguage.TextByKeyAndValue(tk);
            haveCountNum.text = NManagerLanguage.TextByKeyAndValue(422, maxnum - usednum, maxnum);
            haveCount.transform.localPosition = new Vector3(144, 130, 0);
            haveCountNum.transform.localPosition = new Vector3(273, 130, 0);
        } else if (NGlobal.MGame.SelectLevelType.Equals(LevelType.EArena)) {
            bool cango = maxnum - usednum > 0;
            haveCount.text = NManagerLanguage.TextByKeyAndValue(421);
            haveCountNum.text = NManagerLanguage.TextByKeyAndValue(422, maxnum - usednum, maxnum);
            if (cango) {
                resetBtn.SetActive(false);
                haveCount.transform.localPosition = new Vector3(144, 130, 0);
                haveCountNum.transform.localPosition = new Vector3(273, 130, 0);
            } else {
                resetBtn.SetActive(true);
                haveCount.transform.localPosition = new Vector3(90, 130, 0);
                haveCountNum.transform.localPosition = new Vector3(212, 130, 0);
            }

        } else {
            resetBtn.SetActive(false);
            haveCount.gameObject.SetActive(false);
            haveCountNum.gameObject.SetActive(false);
        }
    }
}
