/*
 * Sets up one enemy icon on a level's info panel. InitActor and InitBossActor show the object,
 * fill the icon from the monster's art with the level's quality and star values, and attach a
 * click handler that opens the common description tip; NoActor hides the slot. The two init
 * methods differ only in reading the regular or the boss fields of the level.
 */
using UnityEngine;

public class NEventActor : NTreeLeaf
{
	public NActorIcon actor;

	/// <summary>
	/// Only its x component is used, as the tip's horizontal offset.
	/// </summary>
	[NoToLua]
	public Vector3 tipOffset;

	public NEventActor()
	{

	}

	[NoToLua]
	public void NoActor()
	{
		gameObject.SetActive( false );
	}

	[NoToLua]
	public void InitActor(NMapInfo levelInfo, NMonsterInfo actorInfo)
	{
		gameObject.SetActive( true );

		actor.SetActorInfo( actorInfo.UIIcon, levelInfo.monsterQuality, levelInfo.monsterStar, 0 );
		actor.SetClickDelegate( delegate()
		{
			// The intent carries the monster ID, rank and quality, this object as the tip's anchor
			// and tipOffset.x as its horizontal offset.
			NIntent iconIntent = new NIntent();
			iconIntent.Push( "type", 1 );
			iconIntent.Push( "iconGO", gameObject );
			iconIntent.Push( "oriention", 1 );
			iconIntent.Push( "id", actorInfo.ID );
			iconIntent.Push( "level", levelInfo.monsterRank );
			iconIntent.Push( "quality", levelInfo.monsterQuality );
			iconIntent.Push( "orientionOffsetX", tipOffset.x );
			NContainerLobby.Instance.OpenCommonDescTips(iconIntent);
		});
	}

	public void InitBossActor(NMapInfo levelInfo, NMonsterInfo actorInfo)
	{
		gameObject.SetActive( true );
		
		actor.SetActorInfo( actorInfo.UIIcon, levelInfo.bossQuality, levelInfo.bossStar, 0 );
		actor.SetClickDelegate( delegate()
		{
            // Same intent as for regular monsters, but with the boss rank and quality.
            NIntent iconIntent = new NIntent();
            iconIntent.Push("type", 1);
            iconIntent.Push("iconGO", gameObject);
            iconIntent.Push("oriention", 1);
            iconIntent.Push("id", actorInfo.ID);
            iconIntent.Push("level", levelInfo.bossRank);
            iconIntent.Push("quality", levelInfo.bossQuality);
            iconIntent.Push("orientionOffsetX", tipOffset.x);
            NContainerLobby.Instance.OpenCommonDescTips(iconIntent);
		});
	}
}
