/*
 * Shows the rounds left as one or two digit sprites over a background. The count starts at the
 * game's round limit. Each tree data value, the rounds used, is subtracted from that limit.
 */
using UnityEngine;
public class NEventTurnCount : NTreeLeaf
{
    public UISprite[] sprites;
    public string str = "ignum0";
    public TweenScale scale;
    private bool isshow = false;
    private int turnCount;
    public UISprite bg;
    private int numWidth;
    private int bgWidth;

    protected override void TreeData(string eventKey, object data)
    {
        // For example, a limit of 20 with data 18 leaves 2, shown as "ignum02".
        turnCount = NContainerGame.Instance.RoundLimit - (int)data;
        ShowTurnCount();
    }
    protected override void OnStart()
    {
        base.OnStart();
        turnCount = NContainerGame.Instance.RoundLimit;
        // Widths are read once so the background can later shrink by exactly one digit.
        numWidth = sprites[0].width;
        bgWidth = bg.width;
        ShowTurnCount();
    }

    private void ShowTurnCount()
    {
        int shiwei = turnCount / 10;
        if (shiwei >= 1)
        {
            sprites[0].spriteName = string.Format("{0}{1}", str, shiwei);
            sprites[0].gameObject.SetActive(true);
        }
        else
        {
            // Below 10 the tens digit hides, the units digit takes its place and the background
            // loses one digit width.
            sprites[0].gameObject.SetActive(false);
            sprites[1].transform.localPosition = sprites[0].transform.localPosition;
            bg.width = bgWidth - numWidth;
        }
        int gewei = turnCount % 10;
        sprites[1].spriteName = string.Format("{0}{1}", str, gewei);
        // At 3 or fewer rounds, the scale tween and every child color tween start, once only.
        if (turnCount <= 3 && !isshow)
        {
            isshow = true;
            scale.enabled = true;
            TweenColor[] colors = this.gameObject.GetComponentsInChildren<TweenColor>(true);
            for (int i = 0; i < colors.Length; i++)
            {
                colors[i].enabled = true;
            }
        }
    }
}
