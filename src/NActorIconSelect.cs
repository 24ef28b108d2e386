using System.Collections;
using UnityEngine;

/// <summary>
/// A hero icon of the team picker, in the card list or in a team slot. grayState holds the
/// EIconGrayState flags (dead, frozen); any flag grays the portrait. StartMove flies a slot icon
/// between its place in the slot and a list cell: 0 flies in from the cell, 1 flies back to the
/// cell and hides.
/// </summary>
public class NActorIconSelect : NActorIcon
{
    private const float MoveTime = 0.2f;

    public GameObject select;
    public Transform parent;
    public UISlider bloodSlider;
    public UISlider powerSlider;
    public GameObject powerOk;
    public UIWidget widget;
    public bool showInfo;
    public GameObject bgGroup;
    public UILabel labelName;
    public UILabel labelGold;
    public GameObject iceGroup;
    public ParticleSystem iceEffect;
    public UIDragScrollView m_pUIDragScrollView;
    public UISelectActor m_selectActor;
    public int actorId;
    public int grayState;

    private Vector3 m_homePosition;

    private Vector3 HomeWorldPosition
    {
        get { return transform.parent.TransformPoint(m_homePosition); }
    }

    private void Awake()
    {
        m_homePosition = transform.localPosition;
    }

    public void SetPower(float power)
    {
        powerSlider.value = power;
        powerOk.SetActive(power >= 1f);
    }

    public void StartMove(int type, Transform tran)
    {
        StopAllCoroutines();
        gameObject.SetActive(true);
        if (type == 0)
        {
            StartCoroutine(Move(tran.position, HomeWorldPosition, false));
        }
        else
        {
            StartCoroutine(Move(transform.position, tran.position, true));
        }
    }

    /// <summary>
    /// Back in the slot, with no gray flag.
    /// </summary>
    public void ResetState()
    {
        transform.localPosition = m_homePosition;
        SetGray(EIconGrayState.EIGS_DEAD | EIconGrayState.EIGS_FREEZE, false);
    }

    public void SetSelect(bool isSelect)
    {
        select.SetActive(isSelect);
    }

    public bool IsSelect()
    {
        return select.activeSelf;
    }

    public bool IsDead()
    {
        return (grayState & (int)EIconGrayState.EIGS_DEAD) != 0;
    }

    public void SetDead(bool isDead)
    {
        SetGray(EIconGrayState.EIGS_DEAD, isDead);
    }

    public bool IsFreeze()
    {
        return (grayState & (int)EIconGrayState.EIGS_FREEZE) != 0;
    }

    public void SetFreezeState(bool isFreeze)
    {
        SetGray(EIconGrayState.EIGS_FREEZE, isFreeze);
        iceGroup.SetActive(isFreeze);
        if (isFreeze)
        {
            iceEffect.Play();
        }
        else
        {
            iceEffect.Stop();
        }
    }

    public void SelectAnimation()
    {
        select.SetActive(true);
        Animation animation = select.GetComponent<Animation>();
        if (animation != null)
        {
            animation.Play();
        }
    }

    private void SetGray(EIconGrayState flags, bool on)
    {
        grayState = on ? grayState | (int)flags : grayState & ~(int)flags;
        IsGray = grayState != 0;
    }

    private IEnumerator Move(Vector3 from, Vector3 to, bool hideAtEnd)
    {
        for (float time = 0f; time < MoveTime; time += Time.deltaTime)
        {
            transform.position = Vector3.Lerp(from, to, time / MoveTime);
            yield return null;
        }
        transform.position = to;
        if (hideAtEnd)
        {
            transform.localPosition = m_homePosition;
            gameObject.SetActive(false);
        }
    }

    // Touches on a list icon still drag the list.
    protected override void OnPress(bool pressed)
    {
        base.OnPress(pressed);
        if (m_pUIDragScrollView != null)
        {
            m_pUIDragScrollView.OnPress(pressed);
        }
    }

    private void OnDrag(Vector2 delta)
    {
        if (m_pUIDragScrollView != null)
        {
            m_pUIDragScrollView.OnDrag(delta);
        }
    }
}
