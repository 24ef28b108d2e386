/*
 * Pages a horizontal VIP table one level at a time. TreeData jumps straight to the received level
 * by setting the panel position and clip offset. The arrow buttons step the level and slide the
 * panel with a spring, blocking input until it settles. Each change updates the label, the game's
 * TramsVipLevel and the arrow visibility, and pushes "_vipGiftPacks".
 */
using UnityEngine;

using com.norbelio.common.proto.client;
using com.norbelio.common.proto;


public class NVIPTableData : NTreeLeaf
{
    public NTableView m_tableView;

    public UILabel m_vipLevel;

    public UIButton m_rightBtn;

    public UIButton m_leftBtn;

    public float height;

    public float localPosition_x;

    private int levelIndex;

    private bool isCanOnBtn = true;

    protected override void TreeData(string eventKey, object data)
    {
        levelIndex = System.Convert.ToInt32(data);


        // Level 0 is shown as level 1, so the lowest page displayed is level 1.
        if (levelIndex.Equals(0))
        {
            levelIndex = 1;
        }

        m_vipLevel.text = levelIndex.ToString();
        NGlobal.MGame.TramsVipLevel = levelIndex;

        // Each level is one page of width height further left. With localPosition_x 0 and height
        // 600, level 3 puts the panel at -1200 and the clip offset at +1200, which keeps the
        // clipped area over that page.
        float scrollPositionX = (localPosition_x - height * (levelIndex - 1));

        float clipPositionX = -scrollPositionX;

        float scrollPositionY = this.m_tableView.m_panel.transform.localPosition.y;

        var scrollPosition = new Vector3(scrollPositionX, scrollPositionY, 0);

        var clipPosition = new Vector3(clipPositionX, scrollPositionY, 0);

        this.m_tableView.m_panel.transform.localPosition = scrollPosition;

        this.m_tableView.m_panel.clipOffset = clipPosition;

        Push("_vipGiftPacks", null);

        SetBtn_State();

    }
    

    void ChangePosition(int isRightOrLeft)
    {
        SetBtn_State();

        // Touches stay masked and isCanOnBtn stays false until the spring's onFinished runs, so a
        // second press cannot start another slide while one is moving.
        NGlobal.MGame.MaskTouchEvent(false);

        float posX = m_tableView.m_panel.transform.localPosition.x + height * isRightOrLeft;
        float posY = this.m_tableView.m_panel.transform.localPosition.y;

        var firstPagePosition = new Vector3(posX, posY, 0);

        SpringPanel sp = SpringPanel.Begin(m_tableView.m_panel.gameObject, firstPagePosition, 13);

        sp.onFinished = () =>
            {
                isCanOnBtn = true;
                NGlobal.MGame.MaskTouchEvent(true);
            };

        Push("_vipGiftPacks", null);

    }

    void SetBtn_State()
    {
        // Hides the left arrow at level 0 or 1 and the right arrow at level 15; every other level
        // shows both.
        if (levelIndex.Equals(0) || levelIndex.Equals(1))
        {
            m_leftBtn.gameObject.SetActive(false);

            m_rightBtn.gameObject.SetActive(true);
        }
        else if (levelIndex.Equals(15))
        {
            m_rightBtn.gameObject.SetActive(false);

            m_leftBtn.gameObject.SetActive(true);

             
        }
        else
        {
            m_leftBtn.gameObject.SetActive(true);
            m_rightBtn.gameObject.SetActive(true);

        }
    }

    public void OnRightBtn()
    {
        if (isCanOnBtn)
        {
            isCanOnBtn = false;

            levelIndex++;

            m_vipLevel.text = levelIndex.ToString();
            NGlobal.MGame.TramsVipLevel = levelIndex;
            ChangePosition(-1);
        }
    }

    public void OnLeftBtn()
    {
        if (isCanOnBtn)
        {
            isCanOnBtn = false;

            levelIndex--;

            m_vipLevel.text = levelIndex.ToString();

            NGlobal.MGame.TramsVipLevel = levelIndex;

            ChangePosition(1);
        }
    }
}
