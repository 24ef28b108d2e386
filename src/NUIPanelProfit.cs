/*
 * Builds the end-of-level results panel from a LevelEndData that arrives in the intent under the
 * key ProfitData, and branches on the selected level type and on win or loss. OpenPanel sets which
 * groups are visible, fills the actor icons and their exp sliders, and picks the title and
 * buttons. It then marks the bonus-reward icons, spawns one reward box per dropped item unit and
 * starts a coroutine that reveals those boxes one by one. The level type and end data stay in
 * fields so later button handlers such as CloseProfit and Win can read them. Values reach bound
 * widgets through Push and TreeRoot.Push under string keys such as _starNum.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Collections;
using UnityEngine;
using com.norbelio.common.proto.client;

public class NUIPanelProfit : NViewBase
{
	//actor的头像数组
	public NActorIcon[]	actorIcons;
	//actor的Exp的slider数组
	public NMultitermSliderLoad[] expSlider;
	//Exp的Text数组
	public UILabel[] expLabel;
	//升级动画
	public NEventCardLevelUp[] m_levelUps;
	
	//pvp的头像
	public NActorIcon[]	pvpActorIcons;
	public UILabel pvpActorPowers;
	public UILabel pvpBestData;
	public NActorIcon pvpBestActor;
	public GameObject pvpLoseGroup;
	
	//奖励
	public GameObject rewardShow;
	//领取exp
	public GameObject expShow;
	//没通关的提示
	public GameObject tipShow;
	//extra boss血量show
	public GameObject bloodShow;
	//pvpshow
	public GameObject pvpLoseShow;
	public GameObject pvpWinShow;
	//extra boss血条
	public UISlider bloodSlider;
	public UILabel bloodLabel;
	//左侧tips
	public UISprite tipSprite;
	//gold数字效果
	public NNumberAnimation numberGold;
	public NNumberAnimation numberBecome;
	//金币飞溅效果
	public ParticleSystem[]	goldParticle;
	//结盟的界面player信息
	public UILabel playerLevel;
	public UILabel playerExpLabel;
	
	//翅膀
	public GameObject m_Wing;
	//标题
	public UISprite m_ResultPic;
	//领取资源界面
	public GameObject goldObj;
	public GameObject becomeObj;
	public UIGrid		becomeIconsGroup;
	/// <summary>
	/// OpenPanel indexes these by reward kind: 0 pack, 1 card exp, 2 stuff, 3 the fastStuff reward
	/// and 4 the roomerStuff reward, so at least five entries are needed.
	/// </summary>
	public GameObject[] becomeIcons;
	//按钮
	public GameObject m_closeBtn;
	public GameObject m_againGoBtn;
	public UIGrid	profitStuffGrid;
	//Stuff预设obj
	public GameObject profitStuffObj;
	//盒子来啦~
	public GameObject		profitTempBox;
	//通关提示
	public GameObject		rewardTipGroup;
	public GameObject		rewardPracticeTipGroup;
	public UILabel[]		rewardPracticeLabel;
	//盒子的消失时间
	public float boxOpenTime = 0.2f;
	//profitStuff存储。
	private List<NUIProfitStuff> profitStuffs = new List<NUIProfitStuff>();
	/// <summary>
	/// Cached from the game's selected level type on open. SetSelfActor branches on this field, and
	/// CloseProfit passes it to the chapter star award update.
	/// </summary>
	private LevelType levelType;
	/// <summary>
	/// Kept end data. ShowPlayerLevel reads it for the account exp gain, and CloseProfit and Win
	/// read it later, so it must be assigned before ShowPlayerLevel runs.
	/// </summary>
	private LevelEndData tempData;
	
	//extra Boss血量，结盟中调用
	private int _maxBlood;
	/// <summary>
	/// Running totals summed over the team in SetSelfActor and shown as "left / max" in bloodLabel.
	/// </summary>
	private float _leftBlood;
	
	//************************interface******************************
	//打开界面
	public override void OpenPanel(NIntent panelData)
	{
		base.OpenPanel (panelData);
		this.levelType = NGlobal.MGame.SelectLevelType;
		LevelEndData endData = panelData.Value<LevelEndData>("ProfitData");
		// The value is read again into the field because ShowPlayerLevel, called just below, reads
		// tempData rather than the local.
		this.tempData = panelData.Value<LevelEndData>("ProfitData");
		numberGold.TargetNumber = endData.goldAdd;
		// The gold counter and the bonus counter both animate to the same gold amount.
		numberBecome.TargetNumber = endData.goldAdd;
		ShowPlayerLevel();
		//宝箱模型
		SetShowModel(endData.result,levelType );
		// Gold particles play only when some gold was gained. With zero gold none start.
		if(endData.goldAdd > 0)
		foreach(ParticleSystem par in goldParticle)
		{
			par.Play ();
		}
		//actor头像,结盟
		SetSelfActor(endData,levelType);
		//Title 有部分变化
		if(endData.result)
			m_ResultPic.spriteName = "win";
		else 
			m_ResultPic.spriteName = "lose";
		m_Wing.SetActive(endData.result);
		// Star count that delays the box reveal by 0.4 seconds per star. It stays 0 for common
		// normal bosses, practice, PVP and extra boss levels, so those reveal without a delay.
		int showstar = 0;
		switch(levelType)
		{	
			case LevelType.LEVEL_COMMON:
			case LevelType.LEVEL_MYSELF:
				//左侧出现胜利标识
				if(endData.resultStar == 3)
					tipSprite.spriteName="jssd";
				else
					tipSprite.spriteName=string.Empty;
				// For a normal boss the retry button appears only after a loss, and the title
				// always gets 0 stars.
				if(endData.bossType.Equals(BossType.NormalBoss))
				{
					//普通Boss打赢没有挑战其他boss按钮，输了有挑战按钮
					if(endData.result)
						ShowTitle (0,false,endData.result,levelType);
					else
						ShowTitle (0,true,endData.result,levelType);
				}
				else if(endData.bossType.Equals(BossType.ExtraBoss))
				{	
					// Extra bosses use the three-argument ShowTitle, where the retry button
					// follows the result instead of a flag.
					showstar = endData.resultStar;
					//extraboss是贡献**颗星
					ShowTitle (endData.resultStar,endData.result,levelType);
				}
				NGlobal.MGame.VipShopPackage.IsSendVipMsg();
				break;
			case LevelType.LEVEL_NIGHTMARE:
				if(endData.resultStar == 3)
					tipSprite.spriteName="zsjl";
				else
					tipSprite.spriteName=string.Empty;
				ShowTitle(endData.resultStar,false,endData.result,levelType);
				showstar = endData.resultStar;
				//没有gold
				goldObj.SetActive(false);
				// Nightmare levels swap the gold panel for the bonus panel.
				becomeObj.SetActive(true);
				NGlobal.MGame.VipShopPackage.IsSendVipMsg();
				break;
			case LevelType.LEVEL_SCORE_BOUNS:
				if(endData.resultStar == 3)
					tipSprite.spriteName="jssd";
				else
					tipSprite.spriteName = "c2zdjs";
				ShowTitlePractice(endData.resultStar);
				NGlobal.MGame.VipShopPackage.IsSendVipMsg();
				break;
			case LevelType.LEVEL_PVP:
				//pvp结算
				PvpShow(endData,levelType);
				ShowTitle (0,false,endData.result,levelType);
				break;
			case LevelType.LEVEL_EXTRA_BOSS:
				ShowTitle (0,false,endData.result,levelType);
				break;
		}
		
		//宝箱偶遇
		for(int i= 0 ;  i < becomeIcons.Length; ++i)
		{	
			// Every bonus icon is hidden first, so only the kinds present in this result end up
			// visible.
			becomeIcons[i].SetActive(false);
		}
		//公会的，只有有信息就是偶遇
		if(endData.roomerStuff != null)
		{
			becomeIcons[4].SetActive(true);
		}
		if(endData.onlineStuff != null)
		{
			// Each extra reward type is checked on its own, so only the matching icon among
			// indices 0 to 2 turns on.
			if(endData.onlineStuff.ExtraRewardType.Equals(ExtraRewardType.PACK))
			{
				//gold
				becomeIcons[0].SetActive(true);
			}
			//only there is ExtraData
			if(endData.onlineStuff.ExtraRewardType.Equals(ExtraRewardType.CARD_EXP))
			{
				//Exp
				becomeIcons[1].SetActive(true);
			}
			if(endData.onlineStuff.ExtraRewardType.Equals(ExtraRewardType.STUFF))
			{
				//物品
				becomeIcons[2].SetActive(true);
			}
		}
		if(endData.fastStuff != null)
		{
			becomeIcons[3].SetActive(true);
		}
		// Lays the grid out again after the icons were toggled.
		becomeIconsGroup.Reposition();
		
		//物品
		if(endData.levelDropItem != null && endData.ownedStuffInfo!= null && endData.levelDropItem.Count ==  endData.ownedStuffInfo.Count )
		{
			// Drops appear only when both lists exist with equal counts. Practice levels differ
			// from the rest only in which tip group is shown and in filling the two practice
			// labels.
			if(NGlobal.MGame.SelectLevelType == LevelType.LEVEL_SCORE_BOUNS)
			{
				//实际数量 注：物品会叠加，但是盒子数量不会改变
				int rewardcount = 0;
				// Each drop entry with Count n yields n boxes that each hold one of that item. For
				// example, entries with counts 2 and 1 give three boxes, initialised as A, A, B.
				for(int i =  0 ; i < endData.levelDropItem.Count ; ++ i){
					rewardcount += endData.levelDropItem[i].Count;
				}
				//UI添加数量
				CreateProfitStuff(rewardcount);
				profitStuffGrid.Reposition();
				// The counter is reset so it walks profitStuffs from index 0 in the same order the
				// boxes were created.
				rewardcount = 0;
				for(int i =  0 ; i < endData.levelDropItem.Count ; ++ i)
				{
					for(int k = 0 ; k < endData.levelDropItem[i].Count ; ++ k)
					{
						// Indexing from 0 relies on profitStuffs being empty before this open,
						// because CreateProfitStuff appends to the list.
						profitStuffs[rewardcount].Init(endData.levelDropItem[i].ItemId ,1);
						rewardcount++;
					}
				}
				rewardTipGroup.SetActive(false);
				rewardPracticeTipGroup.SetActive(true);
				// The labels are filled only when exactly two exist. With three stars the
				// remaining-blood text is replaced by its zero variant.
				if(rewardPracticeLabel.Length == 2)
				{
					if(endData.resultStar != 3)
					{
						// practiceBossBlood is scaled by 100 and truncated, so 0.456 shows as 45.
						rewardPracticeLabel[0].text = NManagerLanguage.TextByKeyAndValue("practice_blood",(int)(endData.practiceBossBlood * 100));
						rewardPracticeLabel[1].text = NManagerLanguage.TextByKeyAndValue("practice_tip1");
					}
					else
					{
						rewardPracticeLabel[0].text = NManagerLanguage.TextByKeyAndValue("practice_blood0");
						rewardPracticeLabel[1].text = NManagerLanguage.TextByKeyAndValue("practice_tip2");
					}
				}
			}
			else 
			{
				//实际数量 注：物品会叠加，但是盒子数量不会改变
				int rewardcount = 0;
				for(int i =  0 ; i < endData.levelDropItem.Count ; ++ i){
					rewardcount += endData.levelDropItem[i].Count;
				}
				//UI添加数量
				CreateProfitStuff(rewardcount);
				profitStuffGrid.Reposition();
				rewardcount = 0;
				for(int i =  0 ; i < endData.levelDropItem.Count ; ++ i)
				{
					for(int k = 0 ; k < endData.levelDropItem[i].Count ; ++ k)
					{
						profitStuffs[rewardcount].Init(endData.levelDropItem[i].ItemId ,1);
						rewardcount++;
					}
				}
				rewardTipGroup.SetActive(true);
				rewardPracticeTipGroup.SetActive(false);
			}
		}
		// Started last so the reveal sees every box created above.
		StartCoroutine(ShowRewardAnimation(showstar));
	}
	//生成战利品UI
	private void CreateProfitStuff(int count)
	{
		// Clones are named ProfitStuff0, ProfitStuff1 and so on. Assigning transform.parent keeps
		// the world scale, so localScale is reset to one afterwards.
		for(int i = 0 ; i < count ; ++i)
		{
			GameObject stuffObj = GameObject.Instantiate(profitStuffObj) as GameObject;
			stuffObj.name = string.Format("ProfitStuff{0}",i);
			stuffObj.SetActive(true);
			stuffObj.transform.parent = profitStuffGrid.transform;
			stuffObj.transform.localScale = Vector3.one;
			//向链表添加
			this.profitStuffs.Add(stuffObj.GetComponent<NUIProfitStuff>());
		}
	}
	
	//制造战利品出现的动画。
	IEnumerator ShowRewardAnimation(int showstar)
	{
		// With 3 stars the reveal waits 1.2 seconds before the first box.
		if(showstar > 0)
			yield return new WaitForSeconds(0.4f*showstar);
		int boxnum = 0;
		while(boxnum < this.profitStuffs.Count)
		{
			// Each box waits boxOpenTime before showing. The loop stops at the first box whose
			// isshow is false, which leaves the later boxes hidden.
			yield return new WaitForSeconds(boxOpenTime);
			
			if(this.profitStuffs[boxnum].isshow)
				this.profitStuffs[boxnum].Show ();
			else 
				break;
			// After every fifth box from the fifteenth on (15, 20, 25 and so on), the scroll view
			// is pushed and another 0.2 seconds pass, unless that box is the last. With 20 boxes
			// this happens once, at box 15.
			int shownum = boxnum + 1;
			if(shownum >= 15 )
			if(shownum % 5 == 0)
				if(shownum != this.profitStuffs.Count)
				{
					Push("_scollViewTrans",null);
					yield return new WaitForSeconds(0.2f);
				}
			
			boxnum++;
		}
		//列表消失动画
		this.profitTempBox.SetActive(false);
		//关闭界面动画。
		m_againGoBtn.gameObject.animation.Play("ProfitButton");
		m_closeBtn.gameObject.animation.Play("ProfitButton");
	}
	//显示显示玩家的等级
	private void ShowPlayerLevel()
	{
		//展示等级
		TreeRoot.Push("_expShow",null);
		// Shows the player's current level together with the account exp gained from tempData.
		PlayerInfo item = NGlobal.MGame.playerInfo;
		playerLevel.text = string.Format("{0}",item.Level);
		playerExpLabel.text = string.Format("EXP +{0}", tempData.accountExpAdd);
		
		//人员隐藏
		for(int i = 0 ; i < actorIcons.Length ; ++i)
		{
			// Every actor slot starts hidden, and SetSelfActor reactivates one per owned card.
			// expSlider and expLabel must be at least as long as actorIcons.
			actorIcons[i].gameObject.SetActive(false);
			expSlider[i].gameObject.SetActive(false);
			expLabel[i].gameObject.SetActive(false);
		}
	}
	//判断结果,界面显示
	private void SetShowModel(bool result , LevelType leveltype)
	{
		// Each branch sets all six groups, so nothing carries over from a previous open. PVP shows
		// only its win or lose group. Extra boss always shows blood and shows rewards only on a
		// win. Practice shows rewards and exp whatever the result. Other levels show rewards and
		// exp on a win and the tip on a loss.
		profitTempBox.SetActive(true);
		if(levelType == LevelType.LEVEL_PVP)
		{
			pvpLoseShow.SetActive(!result);
			pvpWinShow.SetActive(result);
			rewardShow.SetActive(false);
			expShow.SetActive(false);
			tipShow.SetActive(false);
			bloodShow.SetActive(false);
		}
		else if(levelType == LevelType.LEVEL_EXTRA_BOSS )
		{
			pvpLoseShow.SetActive(false);
			pvpWinShow.SetActive(false);
			rewardShow.SetActive(result);
			expShow.SetActive(false);
			tipShow.SetActive(!result);
			bloodShow.SetActive(true);
		}
		else if (leveltype == LevelType.LEVEL_SCORE_BOUNS){
			pvpLoseShow.SetActive(false);
			pvpWinShow.SetActive(false);
			rewardShow.SetActive(true);
			expShow.SetActive(true);
			tipShow.SetActive(false);
			bloodShow.SetActive(false);
		}
		else
		{
			pvpLoseShow.SetActive(false);
			pvpWinShow.SetActive(false);
			rewardShow.SetActive(result);
			expShow.SetActive(result);
			tipShow.SetActive(!result);
			bloodShow.SetActive(false);
		}
	}
	//title
	private void ShowTitle(int starnum , bool again , bool result , LevelType type)
	{
		// With again set, the title shows on a loss or on a win with 1 or 2 stars, and the retry
		// button appears. Otherwise the title shows, and animates on a win, except for a
		// three-star nightmare; the retry button is hidden.
		TreeRoot.Push("_starNum",starnum);
		if(again)
		{	
			m_ResultPic.gameObject.SetActive(false);
			//失败总是有
			if(!result)
			{
				m_ResultPic.gameObject.SetActive(true);
			}
			else if(starnum < 3 && starnum != 0)
			{
				m_ResultPic.gameObject.SetActive(true);
			}
			m_againGoBtn.SetActive(true);
		}
		else
		{
			if(type.Equals(LevelType.LEVEL_NIGHTMARE) && starnum == 3)
			{
				m_ResultPic.gameObject.SetActive(false);
			}
			else
			{
				m_ResultPic.gameObject.SetActive(true);
				if(result)
					m_ResultPic.gameObject.animation.Play("GetLevelStarAnimo01");
			}
			
			//变化位置
			Vector3 pos = m_closeBtn.transform.localPosition;
			// Keeps the close button's height but moves it to x 0, since the retry button is
			// hidden right after.
			m_closeBtn.transform.localPosition = new Vector3(0,pos.y,0);
			
			m_againGoBtn.SetActive(false);
		}
	}
	//title
	private void ShowTitlePractice(int starnum)
	{
		// Practice results always hide the title and the retry button and centre the close button.
		TreeRoot.Push("_starNum",starnum);
		m_ResultPic.gameObject.SetActive(false);
		//变化位置
		Vector3 pos = m_closeBtn.transform.localPosition;
		m_closeBtn.transform.localPosition = new Vector3(0,pos.y,0);
		m_againGoBtn.SetActive(false);
	}
	/// <summary>
	/// Title visibility follows the same star rule as the four-argument version. The retry button
	/// appears only on a loss, and on a win the close button is centred instead.
	/// </summary>
	private void ShowTitle(int starnum ,bool result , LevelType type)
	{
		TreeRoot.Push("_starNum",starnum);
		m_ResultPic.gameObject.SetActive(false);
		//失败总是有
		if(!result)
		{
			m_ResultPic.gameObject.SetActive(true);
		}
		else if(starnum < 3 && starnum != 0)
		{
			m_ResultPic.gameObject.SetActive(true);
		}
		if(!result)
		{
			m_againGoBtn.SetActive(true);
		}
		else
		{
			//变化位置
			Vector3 pos = m_closeBtn.transform.localPosition;
			m_closeBtn.transform.localPosition = new Vector3(0,pos.y,0);
			m_againGoBtn.SetActive(false);
		}
	}
	//detail
	private void SetSelfActor(LevelEndData endData , LevelType leveltype)
	{
		// The blood totals are reset here because the loop below adds to them.
		_maxBlood = 0;
		_leftBlood = 0;
		//actor头像设置图片
		for(int i = 0 ;i < endData.ownedCardInfo.Count ; ++ i)
		{
			// Slot i matches ownedCardInfo[i], so actorIcons and the exp arrays need at least as
			// many entries. oldOwnedCardInfo is read at the same index.
			OwnedCardInfo item = endData.ownedCardInfo[i];
			//单个曹虚拟血条
			actorIcons[i].gameObject.SetActive(true);
			//显示Icon
			NHeroInfo actor = NGlobal.HeroInfoList[item.ActorId];
			
			actorIcons[i].SetActorInfo(actor.UIIcon , item.Quality , item.Star , item.Level);
			actorIcons[i].SetHeroName(item.ActorId);
			// The exp animation runs on wins outside PVP, extra boss and online results, and on
			// any practice result, win or lose.
			if(endData.result && levelType != LevelType.LEVEL_PVP && !endData.online && levelType != LevelType.LEVEL_EXTRA_BOSS)
			{
				OwnedCardInfo oldItem = endData.oldOwnedCardInfo[i];
				expLabel[i].gameObject.SetActive(true);
				expSlider[i].gameObject.SetActive(true);
				//加载上升动画
				GetExpSliderValue(i , item , oldItem , endData.actorExpAdd);
				actorIcons[i].IsGray = !endData.result;
				
			}
			else if(levelType == LevelType.LEVEL_SCORE_BOUNS)
			{
				OwnedCardInfo oldItem = endData.oldOwnedCardInfo[i];
				expLabel[i].gameObject.SetActive(true);
				expSlider[i].gameObject.SetActive(true);
				//加载上升动画
				GetExpSliderValue(i , item , oldItem , endData.actorExpAdd);
				actorIcons[i].IsGray = false;
			}
			//虚拟血量
			if(levelType == LevelType.LEVEL_EXTRA_BOSS )
			{
				// The slider takes the first entry's raw Hp, while the label sums faked current
				// and original max HP across the team. The label is rewritten on every pass, so it
				// ends with the full totals.
				bloodSlider.value = item.OwnedCardInfoHpMpList[0].Hp;
				float fakeHP = NActorHero.FakeHeroHP(item,item.OwnedCardInfoHpMpList[0].Hp);
				int fakeMaxHP = NActorHero.FakeHeroOrigHP(item);
				_leftBlood += fakeHP;
				_maxBlood += fakeMaxHP;
				bloodLabel.text = string.Format("{0} / {1}",_leftBlood,_maxBlood);
			}
		}
	}
	//pvp
	private void PvpShow(LevelEndData endData , LevelType leveltype)
	{
		//least
		if(!endData.result)
		{
			// On a loss, picks the defender with the highest value at key 5 of DamageDataDict.
			// Ties keep the first one found, and if no value is above 0, bestId stays 0.
			int bestId = 0;
			float bestDamage = 0.0f;
			OwnedCardInfo bestItem = null;
			foreach(KeyValuePair<int , NStatisticData> item in NGlobal.MData.DefenceStatisticDataDict)
			{
				float tmpData = item.Value.DamageDataDict[5];
				if(tmpData >  bestDamage)
				{
					bestId = item.Value.ActorID;
					bestDamage = tmpData;
				}
			}
			//PVP战力
			int powerNum = 0;
			// Sums FightNum over the team as the shown power and looks for the card whose actor id
			// matches the best defender.
			for(int i = 0 ; i < endData.oldOwnedCardInfo.Count ; ++i)
			{
				OwnedCardInfo item = endData.oldOwnedCardInfo[i];
				NHeroInfo actor = NGlobal.HeroInfoList[item.ActorId];
				pvpActorIcons[i].SetActorInfo(actor.UIIcon , item.Quality,item.Star , item.Level);
				powerNum += item.FightNum;
				if(item.ActorId == bestId)
				{
					bestItem = item;
				}
			}
			pvpActorPowers.text = string.Format("{0}" , powerNum);
			NHeroInfo bestHero = NGlobal.HeroInfoList[bestId];
			// The best-damage group is shown only when that actor is on this team.
			if(bestItem != null)
			{
				pvpLoseGroup.SetActive(true);
				pvpBestActor.SetActorInfo(bestHero.UIIcon , bestItem.Quality , bestItem.Star , bestItem.Level);
				pvpBestData.text = NManagerLanguage.TextByKeyAndValue(354,(int)bestDamage);
			}
			else
			{
				pvpLoseGroup.SetActive(false);
			}
		}
		//win
		else 
		{
			
			// On a win, the current rank, the best historical rank and the result's ranking are
			// pushed for display.
			Push("_pvpNum",NGlobal.MGame.CompetionPackage.CurRank);
			Push ("_pvpHistroyNum" , NGlobal.MGame.CompetionPackage.HistoryMaxRanking);
			Push("_pvpLastNum",endData.ranking);
		}
	}
	//显示actor经验
	private void GetExpSliderValue(int i, OwnedCardInfo cardInfo , OwnedCardInfo oldCardInfo , int _addExp)
	{
		// Progress is measured within the card's new level: numpos is the old exp minus the new
		// level's threshold, and posLerp is the span to the next threshold. For example,
		// thresholds 100 and 200, an old exp of 150 and 30 added give 0.5 to 0.8.
		int levelup = cardInfo.Level-oldCardInfo.Level;
		int numpos = 0 ;
		float posLerp = 0;
		NSysActorRank nextrank = NGlobal.SysActorRankList[cardInfo.Level + 1];
		NSysActorRank rank = NGlobal.SysActorRankList[cardInfo.Level];
		numpos = oldCardInfo.Exp - rank.exp;
		posLerp = nextrank.exp - rank.exp;
		// When the card level equals the player level and numpos sits one below the span, text 198
		// replaces the exp gain.
		if(cardInfo.Level == NGlobal.MGame.playerInfo.Level && posLerp-numpos == 1)
			expLabel[i].text = NManagerLanguage.TextByKeyAndValue(198);
		else
			expLabel[i].text =string.Format("EXP +{0}",_addExp);
		// Without a level-up the bar starts from the old progress. With level-ups it runs levelup
		// + 1 segments starting from 0.
		if(levelup.Equals(0))
			expSlider[i].MultitermSliderStart(levelup + 1, numpos/posLerp , (numpos+_addExp)/posLerp);
		else
			expSlider[i].MultitermSliderStart(levelup + 1, 0, (numpos+_addExp)/posLerp);
		m_levelUps[i].Play(levelup,true);
	}
	
	//结算界面关闭
	public void CloseProfit(){
		//进度树，这里的mapid 不是actorid；
		int mapid = NGlobal.MGame.SelectLevelID;
		// The selected level id indexes MapInfoList. Its chapter and the cached level type update
		// the chapter star awards before the next panel opens with the end data's online flag.
		NMapInfo map = NGlobal.MapInfoList[mapid];
		//为了配合新手引导；
		NGlobal.MGame.StarAwardPackage.UpdateChapterStarAward(map.chapter ,levelType);
		NContainerLobby.Instance.ShowNextPanel(tempData.online);
	}
	//Reward
	public void RewarkProfit()
	{
		NContainerLobby.Instance.RewarkLevelMap();
	}
	//跳转到统计页面
	public void ShowRecordData()
	{
		NContainerLobby.Instance.OverLayerView("UIStatisticData", null);
	}
	public void ShowCardPackage()
	{
		NContainerLobby.Instance.DestroyView();
		NContainerLobby.Instance.TapView("UICardPackage" , null);
	}
	public void ShowHeroExp()
	{
		NContainerLobby.Instance.DestroyView();
		LuaScriptMgr.Instance.CallLuaFunction("GotoAnyCardLevelUp");
	}
	/// <summary>
	/// Reads tempData, so it is only meaningful after OpenPanel.
	/// </summary>
	public bool Win(){
		return tempData.result;
	}
	/// <summary>
	/// Context-menu helper that includes inactive boxes. Boxes in columns 0 and 4 of each five-wide
	/// row get larger x offsets, so index 5 gets 90 and index 9 gets 350.
	/// </summary>
	[ContextMenu("SetStuffOffse")]
	private void SetStuffOffset()
	{
		NUIProfitStuff[] boxs = rewardShow.GetComponentsInChildren<NUIProfitStuff>(true);
		for(int i = 0 ; i < boxs.Length;++i){
			if (i % 5 == 0)
				boxs[i].m_offset = new Vector3(90,45,0);
			else if (i % 5 == 4)
				boxs[i].m_offset = new Vector3(350,45,0);
			else boxs[i].m_offset = new Vector3(0,45,0);
		}
	}
}
