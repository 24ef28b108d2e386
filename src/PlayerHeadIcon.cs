/*
 * Sets a player head: the icon texture by name, the frame sprite and, when a level label exists,
 * the level text.
 */
using UnityEngine;

public class PlayerHeadIcon : MonoBehaviour {

    [NoToLua]
    public UITexture playerIcon;
    [NoToLua]
    public UISprite iconKuang;
    [NoToLua]
    public UILabel m_levelLabel;

    /// <summary>
    /// 显示玩家头像
    /// </summary>
    /// <param name="iconName">玩家头像名称</param>
    /// <param name="KuangName">玩家头像边框名称</param>
    /// <param name="level">玩家等级【如果为 0 则不显示等级】</param>
    public void SetPlayerHeadIcon(string iconName, string KuangName, int level = 0) {
        playerIcon.mainTexture = NManagerGame.LoadHeroIcon(iconName);
        iconKuang.spriteName = KuangName;
        if (m_levelLabel != null) {
            // Level 0, the default, hides the label, so callers passing only two arguments get no
            // level shown.
            if (!level.Equals(0)) {
                m_levelLabel.gameObject.SetActive(true);
                m_levelLabel.text = level.ToString();
            } else {
                m_levelLabel.gameObject.SetActive(false);
            }
        }
    }

}
