/*
 * Shows a countdown given in seconds as minutes plus two second digits. Each sprite is named by a
 * prefix followed by a digit. Scale and color tweens start once the countdown reaches 30 or below.
 */
using UnityEngine; 
public class NEventTimer : NTreeLeaf
{
    public UISprite[] sprites;
    public string str = "ignum0";
    public TweenScale scale;
    private bool isshow = false;
    private TweenColor[] colors;
    protected override void TreeData(string eventKey, object data)
    {
        int time = (int)data;
        int minu = time / 60;
        // Minutes use one sprite, so 600 seconds or more put a two-digit number in the name. For
        // example, 95 gives ignum01, ignum03 and ignum05.
        sprites[0].spriteName = string.Format("{0}{1}", str, minu);
        int sec = time % 60;
        sprites[1].spriteName = string.Format("{0}{1}", str, sec / 10);
        sprites[2].spriteName = string.Format("{0}{1}", str, sec % 10);
        // The alert fires once: isshow is never reset, and going above 30 only disables the color
        // tweens.
        if (time <= 30 && !isshow)
        {
            isshow = true;
            scale.enabled = true;
            for (int i = 0; i < colors.Length; i++)
            {
                colors[i].enabled = true;
            }
        }
        else if (time > 30)
        {
            for (int i = 0; i < colors.Length; i++)
            {
                colors[i].enabled = false;
            }
        }
    }
    protected override void OnStart()
    {
        base.OnStart();
        // TreeData reads this array, so it must be filled here first; inactive children are
        // included.
        colors = gameObject.GetComponentsInChildren<TweenColor>(true);
        for (int i = 0; i < colors.Length; i++)
        {
            colors[i].enabled = false;
        }
    }
}
