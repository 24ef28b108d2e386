/*
 * Shows a forced guide step for an intro id from the intro table. Show types 1 to 3 point a hand
 * at the event object; others show a mark and arrow instead. Type 1 shows nothing else and type 10
 * shows only a picture. Any other type shows the content box with text and an actor; the close tip
 * appears only without a hand. A guide sound plays when one is configured.
 */
using System;
using UnityEngine;
public class NIntroForce : NIntroBase
{
    public NActorIconName m_leftActor;
    public NActorIconName m_rightActor;
    public NTexture m_contentPic;
    public UILabel m_contentText;
    public GameObject m_contentObject;
    public NEventAutoHeight m_autoHeight;

    public NIntroHand m_introHand;
    public GameObject m_mark;
    public GameObject m_arrow;
    public GameObject m_closeTip;
    public override void Open(int introId, GameObject eventObject)
    {
        gameObject.SetActive(true);
        NIntroInfo introInfo = NGlobal.IntroInfo[introId];
        bool hasHand = false;
        // Types 2 and 3 combine a hand with text, while type 4 gets text and an actor without a
        // hand.
        if (introInfo.IntroShowType == 1 || introInfo.IntroShowType == 2 || introInfo.IntroShowType == 3)
        {
            m_introHand.Open(introId, eventObject, true); 
            m_mark.SetActive(false);
            m_arrow.SetActive(false);
            hasHand = true;
        }
        else
        {
            m_introHand.DisableObject();
            m_mark.SetActive(true);
            m_arrow.SetActive(true);
            hasHand = false;
        }
        // Text shows for types 2 to 4 only when TextIndex is non-zero; otherwise the label is
        // cleared, and the height is recalculated either way.
        Func<bool> TextDisplay = () =>
            {
                bool hasText = false;
                if (introInfo.IntroShowType == 2 || introInfo.IntroShowType == 3 || introInfo.IntroShowType == 4)
                {
                    if (introInfo.TextIndex != 0)
                    {
                        m_contentText.text = introInfo.TextResource;
                        hasText = true;
                    }
                }
                if (!hasText)
                {
                    m_contentText.text = string.Empty;
                }
                m_autoHeight.Event();
                return hasText;
            };
        // Types 3 and 4 with a non-zero actor show exactly one side, left when IconLeft is set;
        // every other case hides both sides.
        Func<bool> ActorDisplay = () =>
            {
                if (introInfo.IntroShowType == 4 || introInfo.IntroShowType == 3 )
                {
                    if (introInfo.ActorId != 0)
                    {
                        if (introInfo.IconLeft)
                        {
                            m_leftActor.gameObject.SetActive(true);
                            m_rightActor.gameObject.SetActive(false);
                            m_leftActor.Event(introInfo.ActorId);
                        } 
                        else
                        {
                            m_leftActor.gameObject.SetActive(false);
                            m_rightActor.gameObject.SetActive(true);
                            m_rightActor.Event(introInfo.ActorId);
                        }
                        return true;
                    }
                }
                m_leftActor.gameObject.SetActive(false);
                m_rightActor.gameObject.SetActive(false);
                return false;
            };
        // A failed texture load leaves the picture object active, only logging an error.
        Action<bool> PictureDisplay = (loadPic) =>
            {
                if (loadPic)
                {
                    m_contentPic.gameObject.SetActive(true);
                    Texture texture = NManagerResources2.Load<Texture>(introInfo.PictureName);
                    if (texture != null)
                    {
                        m_contentPic.Event(texture);
                    }
                    else
                    {
                        NDebug.LogError("guild load picture error!");
                    }
                }
                else
                {
                    m_contentPic.gameObject.SetActive(false);
                }
            };
        if (introInfo.IntroShowType == 1)
        {
            m_contentObject.SetActive(false);
            PictureDisplay(false);
        } 
        else if (introInfo.IntroShowType == 10)
        {
            m_contentObject.SetActive(false);
            PictureDisplay(true);
        }
        else
        {
            m_contentObject.SetActive(true);
            TextDisplay();
            ActorDisplay();
            // For example, type 4 has no hand, so the close tip shows; types 2 and 3 hide it.
            m_closeTip.SetActive(!hasHand);
            PictureDisplay(false);
        }
        if (!string.IsNullOrEmpty(introInfo.ResourceAudio))
        {
            NManagerSoundEffect.Instance.PlayGuideSound(introInfo.ResourceAudio);
        }
    }
}
