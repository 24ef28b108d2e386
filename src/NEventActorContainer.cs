/*
 * Fills a level's enemy panel from tree data carrying a LevelInfoId string. Each regular slot gets
 * the monster at its index or is hidden, the boss slot gets the first boss entry or is hidden, and
 * _autoPosition is pushed once all slots are set.
 */
using UnityEngine;

public class NEventActorContainer : NTreeLeafData
{
	public NEventActor[] actors;
	public NEventActor actorBoss;

	public NEventActorContainer()
	{

	}

	protected override void TreeData(string eventKey, NIntent data)
	{
		string levelIdstr = data.Value<string>( "LevelInfoId" );
		int levelId = System.Convert.ToInt32( levelIdstr );
		NMapInfo levelInfo = NGlobal.MapInfoList[levelId];

		for(int i = 0;i<actors.Length;i++)
		{
			// With 5 slots and 3 monsters, slots 3 and 4 are hidden; monsters past the slot count
			// are dropped.
			if ( i < levelInfo.monsterList.Count )
			{
                NMonsterInfo monster = NGlobal.MActor.GetMonsterInfo(levelInfo.monsterList[i]);
                actors[i].InitActor(levelInfo, monster);
            }
            else
			{
				actors[i].NoActor();
			}
		}

		//boss
		if ( levelInfo.monsterBoss.Count <= 0 )
		{
			actorBoss.NoActor();
		}
		else
		{
            NMonsterInfo boss = NGlobal.MActor.GetMonsterInfo(levelInfo.monsterBoss[0]);
            actorBoss.InitBossActor(levelInfo, boss);
        }

		Push("_autoPosition");
	}

}
