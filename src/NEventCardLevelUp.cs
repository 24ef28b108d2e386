using System.Collections;
using UnityEngine;

/// <summary>
/// The level-up effect of a card: "+n" levels over a played effect. With wait set it comes
/// m_waitTime seconds late, after the experience bar has filled. No rise shows nothing.
/// </summary>
public class NEventCardLevelUp : NTreeLeaf
{
    public GameObject m_effect;
    public UILabel m_levelLabel;
    public float m_waitTime = 0.5f;

    protected override void TreeData(string eventKey, object data)
    {
        Play(System.Convert.ToInt32(data), false);
    }

    public void Play(int levelUp, bool wait)
    {
        StopAllCoroutines();
        m_effect.SetActive(false);
        if (levelUp > 0)
        {
            StartCoroutine(Show(levelUp, wait ? m_waitTime : 0f));
        }
    }

    private IEnumerator Show(int levelUp, float delay)
    {
        yield return new WaitForSeconds(delay);
        m_levelLabel.text = string.Format("+{0}", levelUp);
        m_effect.SetActive(true);
        Animation animation = m_effect.GetComponent<Animation>();
        if (animation != null)
        {
            animation.Play();
        }
    }
}
