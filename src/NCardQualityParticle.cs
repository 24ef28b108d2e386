using UnityEngine;

/// <summary>
/// One of the items a quality promotion uses up: its icon and frame fly into the card once IsMove
/// is set, at m_speed units a second, and then hide.
/// </summary>
public class NCardQualityParticle : MonoBehaviour
{
    public UITexture m_icon;
    public UISprite m_quality;
    public Vector3 m_targetPosition = Vector3.zero;
    public float m_speed = 1000f;

    [HideInInspector]
    public bool IsMove;

    public void Init(string icon, string qualitySprite)
    {
        IsMove = false;
        gameObject.SetActive(true);
        m_icon.mainTexture = NManagerGame.LoadStuffIcon(icon);
        m_quality.spriteName = qualitySprite;
    }

    private void Update()
    {
        if (!IsMove)
        {
            return;
        }
        float distance = Vector3.Distance(transform.localPosition, m_targetPosition);
        float step = m_speed * Time.deltaTime;
        if (step < distance)
        {
            transform.localPosition = Vector3.Lerp(transform.localPosition, m_targetPosition, step / distance);
        }
        else
        {
            transform.localPosition = m_targetPosition;
            IsMove = false;
            gameObject.SetActive(false);
        }
    }
}
