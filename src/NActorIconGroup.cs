/*
 * Fills each icon from the matching card and sums the team's blood over the cards shown. The
 * ArrayList overload casts every element to OwnedCardInfo and passes the list on. Icons past the
 * card count are hidden, and cards past the icon count are left out.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using com.norbelio.common.proto.client;

/// <summary>
/// An opposing team: one icon per card with its blood and power of the mode (entry modelindex of
/// the card's Hp/Mp list), and the team's remaining blood as a bar and a percentage.
/// </summary>
public class NActorIconGroup : MonoBehaviour
{
    public NActorIconSelect[] enemyActors;
    public UISlider hpSlider;
    public UILabel sliderProgress;
    public int modelindex;
    public bool showPower;

    public void SetActorIcon(ArrayList cards)
    {
        List<OwnedCardInfo> list = new List<OwnedCardInfo>();
        foreach (object card in cards)
        {
            list.Add((OwnedCardInfo)card);
        }
        SetActorIcon(list);
    }

    public void SetActorIcon(List<OwnedCardInfo> cards)
    {
        float leftBlood = 0f;
        int maxBlood = 0;
        for (int i = 0; i < enemyActors.Length; i++)
        {
            NActorIconSelect icon = enemyActors[i];
            icon.gameObject.SetActive(i < cards.Count);
            if (i >= cards.Count)
            {
                continue;
            }
            OwnedCardInfo card = cards[i];
            OwnedCardInfoHpMp hpMp = card.OwnedCardInfoHpMpList[modelindex];
            icon.SetActorInfo(NGlobal.HeroInfoList[card.ActorId].UIIcon, card.Quality, card.Star, card.Level);
            icon.actorId = card.ActorId;
            icon.bloodSlider.value = hpMp.Hp;
            // An Hp of 0 or less grays the icon as dead.
            icon.SetDead(hpMp.Hp <= 0f);
            icon.powerSlider.gameObject.SetActive(showPower);
            icon.powerOk.SetActive(false);
            if (showPower)
            {
                icon.SetPower(hpMp.Mp);
            }
            leftBlood += NActorHero.FakeHeroHP(card, hpMp.Hp);
            maxBlood += NActorHero.FakeHeroOrigHP(card);
        }
        // With no card shown, maxBlood stays 0 and the ratio is 0 rather than a division by zero.
        // For 450 of 600 the ratio is 0.75 and the label reads "75%"; the int cast truncates, so
        // 0.999 reads "99%".
        float ratio = maxBlood > 0 ? leftBlood / maxBlood : 0f;
        hpSlider.value = ratio;
        sliderProgress.text = string.Format("{0}%", (int)(ratio * 100));
    }
}
