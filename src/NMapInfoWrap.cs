/*
 * Exposes NMapInfo objects to Lua scripts through LuaInterface. Register hands RegisterLib three
 * things: a constructor, a type accessor, and a table of named fields, each paired with a static
 * getter and, for most, a setter. Every accessor follows one pattern. It reads the NMapInfo from
 * Lua stack slot 1 and reports a Lua error if none is there. A getter then pushes the field's
 * value and returns 1; a setter reads the new value from slot 3, assigns it and returns 0. Any
 * managed exception is caught and handed to SetPendingException instead of escaping into the
 * native Lua call.
 */
using UnityEngine;
using System;
using System.Collections;
using System.Collections.Generic;
using LuaInterface;

/// <summary>
/// Holds only static callbacks and one cached Type. No per-object state lives here, so each call
/// works only on the object Lua passes in slot 1.
/// </summary>
public class NMapInfoWrap
{
	/// <summary>
	/// Evaluated once, so GetClassType pushes the same Type instance on every call.
	/// </summary>
	private static Type classType = typeof(NMapInfo);

	/// <summary>
	/// Must run against a live Lua state before any script uses NMapInfo; until it does, neither
	/// New nor any field name below can be reached from Lua.
	/// </summary>
	public static void Register(IntPtr L)
	{
		// Functions called on the NMapInfo library itself rather than through an instance, such as
		// NMapInfo.New().
		LuaMethod[] regs = new LuaMethod[]
		{
			new LuaMethod("New", _CreateNMapInfo),
			new LuaMethod("GetClassType", GetClassType),
		};

		// Each entry binds a Lua-visible name to a getter and a setter. The four entries with a
		// null setter (Name, Description, HPRatioDrop, HPCountDrop) get no write path from this
		// table. The string is the only name Lua code sees, and it is kept identical to the member
		// each accessor touches, odd spellings such as Recommemd_fight_num included, so renaming
		// one side alone splits the Lua name from the C# member.
		LuaField[] fields = new LuaField[]
		{
			new LuaField("monsterList", get_monsterList, set_monsterList),
			new LuaField("phaseList", get_phaseList, set_phaseList),
			new LuaField("monsterBoss", get_monsterBoss, set_monsterBoss),
			new LuaField("MonsterListBoss", get_MonsterListBoss, set_MonsterListBoss),
			new LuaField("dropInfoList", get_dropInfoList, set_dropInfoList),
			new LuaField("Name", get_Name, null),
			new LuaField("Description", get_Description, null),
			new LuaField("type", get_type, set_type),
			new LuaField("LevelSceneID", get_LevelSceneID, set_LevelSceneID),
			new LuaField("chapter", get_chapter, set_chapter),
			new LuaField("level", get_level, set_level),
			new LuaField("monsterRank", get_monsterRank, set_monsterRank),
			new LuaField("monsterStar", get_monsterStar, set_monsterStar),
			new LuaField("monsterQuality", get_monsterQuality, set_monsterQuality),
			new LuaField("bossRank", get_bossRank, set_bossRank),
			new LuaField("bossStar", get_bossStar, set_bossStar),
			new LuaField("bossQuality", get_bossQuality, set_bossQuality),
			new LuaField("BossWeak", get_BossWeak, set_BossWeak),
			new LuaField("dropInfo", get_dropInfo, set_dropInfo),
			new LuaField("dropInfoReal", get_dropInfoReal, set_dropInfoReal),
			new LuaField("rankLimit", get_rankLimit, set_rankLimit),
			new LuaField("heartReq", get_heartReq, set_heartReq),
			new LuaField("dailyFreeCount", get_dailyFreeCount, set_dailyFreeCount),
			new LuaField("fastClean", get_fastClean, set_fastClean),
			new LuaField("ChapterRes", get_ChapterRes, set_ChapterRes),
			new LuaField("LevelRes", get_LevelRes, set_LevelRes),
			new LuaField("NormalBGM", get_NormalBGM, set_NormalBGM),
			new LuaField("BossBGM", get_BossBGM, set_BossBGM),
			new LuaField("Sequence", get_Sequence, set_Sequence),
			new LuaField("BossType", get_BossType, set_BossType),
			new LuaField("Exp", get_Exp, set_Exp),
			new LuaField("Gold", get_Gold, set_Gold),
			new LuaField("OtherHeartReq", get_OtherHeartReq, set_OtherHeartReq),
			new LuaField("Recommemd_fight_num", get_Recommemd_fight_num, set_Recommemd_fight_num),
			new LuaField("RecommentPracticeActor", get_RecommentPracticeActor, set_RecommentPracticeActor),
			new LuaField("Is_Demon_Node", get_Is_Demon_Node, set_Is_Demon_Node),
			new LuaField("Sort_Line", get_Sort_Line, set_Sort_Line),
			new LuaField("HPRatioDrop", get_HPRatioDrop, null),
			new LuaField("HPCountDrop", get_HPCountDrop, null),
		};

		// Runs after both arrays are filled, so the library is registered under the name NMapInfo
		// with its full member set; NDataElement is passed as the base type.
		LuaScriptMgr.RegisterLib(L, "NMapInfo", typeof(NMapInfo), regs, fields, typeof(NDataElement));
	}

	/// <summary>
	/// The attribute lets this static method be handed to native Lua as a function pointer, which
	/// ahead-of-time compiled Mono builds need for callbacks.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int _CreateNMapInfo(IntPtr L)
	{
		// lua_gettop returns the number of arguments on the stack for this call.
		int count = LuaDLL.lua_gettop(L);

		// Only a call with no arguments is accepted: NMapInfo.New() builds an object, while
		// NMapInfo.New(5), or NMapInfo:New(), which passes the library table as argument 1,
		// reaches the error below.
		if (count == 0)
		{
			NMapInfo obj = new NMapInfo();
			// The new instance is pushed as a managed object, and the return of 1 tells Lua that
			// one result sits on the stack.
			LuaScriptMgr.PushObject(L, obj);
			return 1;
		}

		// luaL_error raises a Lua error with this message and does not come back, so the return 0
		// after it only satisfies the C# signature.
		LuaDLL.luaL_error(L, "invalid arguments to method: NMapInfo.New");
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetClassType(IntPtr L)
	{
		// Reads no arguments and always pushes exactly one value, the Type cached in classType.
		LuaScriptMgr.Push(L, classType);
		return 1;
	}

	/// <summary>
	/// Getter pattern shared by every get_ method below: slot 1 is the receiver, as in
	/// info.monsterList in Lua, and exactly one value is pushed on success.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_monsterList(IntPtr L)
	{
		try
		{
			// GetLuaObject turns the Lua value in slot 1 back into the managed object it stands
			// for.
			object obj = LuaScriptMgr.GetLuaObject(L, 1);
			// Casting null gives null without error, while an object of some other type throws
			// InvalidCastException, which lands in the catch below.
			NMapInfo target = (NMapInfo)obj;

			// A null target means slot 1 held no NMapInfo, and the Lua type of that slot decides
			// which message is raised.
			if (target == null)
			{
				LuaTypes types = LuaDLL.lua_type(L, 1);

				// A plain table gets the unknown-member message; anything else, nil for example,
				// gets the message about indexing a nil value.
				if (types == LuaTypes.LUA_TTABLE)
					LuaDLL.luaL_error(L, "unknown member name monsterList");
				else
					LuaDLL.luaL_error(L, "attempt to index monsterList on a nil value");
			}

			// PushObject rather than Push is used for this List<int> field (its type follows from
			// the cast in set_monsterList), so Lua receives it as a wrapped managed object.
			LuaScriptMgr.PushObject(L, target.monsterList);
			return 1;
		}
		catch (Exception e)
		{
			// The exception is stored instead of being thrown across the native boundary, and
			// returning 0 means no result was pushed.
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_phaseList(IntPtr L)
	{
		try
		{
			// Same receiver lookup as get_monsterList; only the member name in the messages and
			// the field read differ.
			object obj = LuaScriptMgr.GetLuaObject(L, 1);
			NMapInfo target = (NMapInfo)obj;

			if (target == null)
			{
				LuaTypes types = LuaDLL.lua_type(L, 1);

				if (types == LuaTypes.LUA_TTABLE)
					LuaDLL.luaL_error(L, "unknown member name phaseList");
				else
					LuaDLL.luaL_error(L, "attempt to index phaseList on a nil value");
			}

			// phaseList is also a List<int>, judging by its setter, and goes out through
			// PushObject in the same way.
			LuaScriptMgr.PushObject(L, target.phaseList);
			return 1;
		}
		catch (Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_monsterBoss(IntPtr L)
	{
		try
		{
			// A receiver of the wrong managed type fails at the cast on the next line, not at the
			// null check.
			object obj = LuaScriptMgr.GetLuaObject(L, 1);
			NMapInfo target = (NMapInfo)obj;

			if (target == null)
			{
				LuaTypes types = LuaDLL.lua_type(L, 1);

				if (types == LuaTypes.LUA_TTABLE)
					LuaDLL.luaL_error(L, "unknown member name monsterBoss");
				else
					LuaDLL.luaL_error(L, "attempt to index monsterBoss on a nil value");
			}

			// monsterBoss is a third List<int> field and shares the wrapped-object path with
			// monsterList and phaseList.
			LuaScriptMgr.PushObject(L, target.monsterBoss);
			return 1;
		}
		catch (Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_MonsterListBoss(IntPtr L)
	{
		try
		{
			object obj = LuaScriptMgr.GetLuaObject(L, 1);
			NMapInfo target = (NMapInfo)obj;

			if (target == null)
			{
				LuaTypes types = LuaDLL.lua_type(L, 1);

				if (types == LuaTypes.LUA_TTABLE)
					LuaDLL.luaL_error(L, "unknown member name MonsterListBoss");
				else
					LuaDLL.luaL_error(L, "attempt to index MonsterListBoss on a nil value");
			}

			// Unlike its neighbours, MonsterListBoss is a non-generic ArrayList (see
			// set_MonsterListBoss), still handed to Lua as a wrapped object through PushObject.
			LuaScriptMgr.PushObject(L, target.MonsterListBoss);
			return 1;
		}
		catch (Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_dropInfoList(IntPtr L)
	{
		try
		{
			object obj = LuaScriptMgr.GetLuaObject(L, 1);
			NMapInfo target = (NMapInfo)obj;

			if (target == null)
			{
				LuaTypes types = LuaDLL.lua_type(L, 1);

				if (types == LuaTypes.LUA_TTABLE)
					LuaDLL.luaL_error(L, "unknown member name dropInfoList");
				else
					LuaDLL.luaL_error(L, "attempt to index dropInfoList on a nil value");
			}

			// dropInfoList is a List<int>, separate from the string fields dropInfo and
			// dropInfoReal, which have their own accessors.
			LuaScriptMgr.PushObject(L, target.dropInfoList);
			return 1;
		}
		catch (Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_Name(IntPtr L)
	{
		try
		{
			// Name is one of the four read-only members, so this getter is its only binding to Lua
			// in this class.
			object obj = LuaScriptMgr.GetLuaObject(L, 1);
			NMapInfo target = (NMapInfo)obj;

			if (target == null)
			{
				LuaTypes types = LuaDLL.lua_type(L, 1);

				if (types == LuaTypes.LUA_TTABLE)
					LuaDLL.luaL_error(L, "unknown member name Name");
				else
					LuaDLL.luaL_error(L, "attempt to index Name on a nil value");
			}

			// Push chooses the Lua representation from the value's C# type, unlike the PushObject
			// calls used for the list fields.
			LuaScriptMgr.Push(L, target.Name);
			return 1;
		}
		catch (Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_Description(IntPtr L)
	{
		try
		{
			// Description, like Name, was registered with a null setter.
			object obj = LuaScriptMgr.GetLuaObject(L, 1);
			NMapInfo target = (NMapInfo)obj;

			if (target == null)
			{
				LuaTypes types = LuaDLL.lua_type(L, 1);

				if (types == LuaTypes.LUA_TTABLE)
					LuaDLL.luaL_error(L, "unknown member name Description");
				else
					LuaDLL.luaL_error(L, "attempt to index Description on a nil value");
			}

			// Read-only from Lua through this table: no set_Description exists to pair with this
			// getter.
			LuaScriptMgr.Push(L, target.Description);
			return 1;
		}
		catch (Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_type(IntPtr L)
	{
		try
		{
			object obj = LuaScriptMgr.GetLuaObject(L, 1);
			NMapInfo target = (NMapInfo)obj;

			if (target == null)
			{
				LuaTypes types = LuaDLL.lua_type(L, 1);

				// For the lowercase member type the messages read, for example, unknown member
				// name type.
				if (types == LuaTypes.LUA_TTABLE)
					LuaDLL.luaL_error(L, "unknown member name type");
				else
					LuaDLL.luaL_error(L, "attempt to index type on a nil value");
			}

			// type is an int field (set_type stores a cast int), so Lua receives a plain number.
			LuaScriptMgr.Push(L, target.type);
			return 1;
		}
		catch (Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_LevelSceneID(IntPtr L)
	{
		try
		{
			object obj = LuaScriptMgr.GetLuaObject(L, 1);
			NMapInfo target = (NMapInfo)obj;

			if (target == null)
			{
				LuaTypes types = LuaDLL.lua_type(L, 1);

				if (types == LuaTypes.LUA_TTABLE)
					LuaDLL.luaL_error(L, "unknown member name LevelSceneID");
				else
					LuaDLL.luaL_error(L, "attempt to index LevelSceneID on a nil value");
			}

			// LevelSceneID is an int field, written back through set_LevelSceneID with the same
			// int truncation as the other numeric setters.
			LuaScriptMgr.Push(L, target.LevelSceneID);
			return 1;
		}
		catch (Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_chapter(IntPtr L)
	{
		try
		{
			object obj = LuaScriptMgr.GetLuaObject(L, 1);
			NMapInfo target = (NMapInfo)obj;

			if (target == null)
			{
				LuaTypes types = LuaDLL.lua_type(L, 1);

				if (types == LuaTypes.LUA_TTABLE)
					LuaDLL.luaL_error(L, "unknown member name chapter");
				else
					LuaDLL.luaL_error(L, "attempt to index chapter on a nil value");
			}

			// chapter and level below are separate int fields, each with its own getter and setter
			// pair.
			LuaScriptMgr.Push(L, target.chapter);
			return 1;
		}
		catch (Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_level(IntPtr L)
	{
		try
		{
			object obj = LuaScriptMgr.GetLuaObject(L, 1);
			NMapInfo target = (NMapInfo)obj;

			if (target == null)
			{
				LuaTypes types = LuaDLL.lua_type(L, 1);

				if (types == LuaTypes.LUA_TTABLE)
					LuaDLL.luaL_error(L, "unknown member name level");
				else
					LuaDLL.luaL_error(L, "attempt to index level on a nil value");
			}

			// Same number push as get_chapter; only the field read differs.
			LuaScriptMgr.Push(L, target.level);
			return 1;
		}
		catch (Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_monsterRank(IntPtr L)
	{
		try
		{
			object obj = LuaScriptMgr.GetLuaObject(L, 1);
			NMapInfo target = (NMapInfo)obj;

			if (target == null)
			{
				LuaTypes types = LuaDLL.lua_type(L, 1);

				if (types == LuaTypes.LUA_TTABLE)
					LuaDLL.luaL_error(L, "unknown member name monsterRank");
				else
					LuaDLL.luaL_error(L, "attempt to index monsterRank on a nil value");
			}

			// The three monster fields and the three boss fields that follow are all ints, each
			// read and written independently of the others.
			LuaScriptMgr.Push(L, target.monsterRank);
			return 1;
		}
		catch (Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_monsterStar(IntPtr L)
	{
		try
		{
			object obj = LuaScriptMgr.GetLuaObject(L, 1);
			NMapInfo target = (NMapInfo)obj;

			if (target == null)
			{
				LuaTypes types = LuaDLL.lua_type(L, 1);

				if (types == LuaTypes.LUA_TTABLE)
					LuaDLL.luaL_error(L, "unknown member name monsterStar");
				else
					LuaDLL.luaL_error(L, "attempt to index monsterStar on a nil value");
			}

			// monsterStar is pushed as a number, exactly like monsterRank before it.
			LuaScriptMgr.Push(L, target.monsterStar);
			return 1;
		}
		catch (Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_monsterQuality(IntPtr L)
	{
		try
		{
			object obj = LuaScriptMgr.GetLuaObject(L, 1);
			NMapInfo target = (NMapInfo)obj;

			if (target == null)
			{
				LuaTypes types = LuaDLL.lua_type(L, 1);

				if (types == LuaTypes.LUA_TTABLE)
					LuaDLL.luaL_error(L, "unknown member name monsterQuality");
				else
					LuaDLL.luaL_error(L, "attempt to index monsterQuality on a nil value");
			}

			// monsterQuality follows the same int-to-number path as the other monster fields.
			LuaScriptMgr.Push(L, target.monsterQuality);
			return 1;
		}
		catch (Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_bossRank(IntPtr L)
	{
		try
		{
			object obj = LuaScriptMgr.GetLuaObject(L, 1);
			NMapInfo target = (NMapInfo)obj;

			if (target == null)
			{
				LuaTypes types = LuaDLL.lua_type(L, 1);

				if (types == LuaTypes.LUA_TTABLE)
					LuaDLL.luaL_error(L, "unknown member name bossRank");
				else
					LuaDLL.luaL_error(L, "attempt to index bossRank on a nil value");
			}

			// bossRank mirrors monsterRank: an int field pushed as a number.
			LuaScriptMgr.Push(L, target.bossRank);
			return 1;
		}
		catch (Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_bossStar(IntPtr L)
	{
		try
		{
			object obj = LuaScriptMgr.GetLuaObject(L, 1);
			NMapInfo target = (NMapInfo)obj;

			if (target == null)
			{
				LuaTypes types = LuaDLL.lua_type(L, 1);

				if (types == LuaTypes.LUA_TTABLE)
					LuaDLL.luaL_error(L, "unknown member name bossStar");
				else
					LuaDLL.luaL_error(L, "attempt to index bossStar on a nil value");
			}

			// bossStar mirrors monsterStar on the boss side.
			LuaScriptMgr.Push(L, target.bossStar);
			return 1;
		}
		catch (Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_bossQuality(IntPtr L)
	{
		try
		{
			object obj = LuaScriptMgr.GetLuaObject(L, 1);
			NMapInfo target = (NMapInfo)obj;

			if (target == null)
			{
				LuaTypes types = LuaDLL.lua_type(L, 1);

				if (types == LuaTypes.LUA_TTABLE)
					LuaDLL.luaL_error(L, "unknown member name bossQuality");
				else
					LuaDLL.luaL_error(L, "attempt to index bossQuality on a nil value");
			}

			// bossQuality closes the boss group and is the last plain int before the array field
			// BossWeak.
			LuaScriptMgr.Push(L, target.bossQuality);
			return 1;
		}
		catch (Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_BossWeak(IntPtr L)
	{
		try
		{
			object obj = LuaScriptMgr.GetLuaObject(L, 1);
			NMapInfo target = (NMapInfo)obj;

			if (target == null)
			{
				LuaTypes types = LuaDLL.lua_type(L, 1);

				if (types == LuaTypes.LUA_TTABLE)
					LuaDLL.luaL_error(L, "unknown member name BossWeak");
				else
					LuaDLL.luaL_error(L, "attempt to index BossWeak on a nil value");
			}

			// BossWeak is an int[] (its setter reads GetArrayObject<int[]>), so PushArray is used
			// instead of Push or PushObject.
			LuaScriptMgr.PushArray(L, target.BossWeak);
			return 1;
		}
		catch (Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_dropInfo(IntPtr L)
	{
		try
		{
			object obj = LuaScriptMgr.GetLuaObject(L, 1);
			NMapInfo target = (NMapInfo)obj;

			if (target == null)
			{
				LuaTypes types = LuaDLL.lua_type(L, 1);

				if (types == LuaTypes.LUA_TTABLE)
					LuaDLL.luaL_error(L, "unknown member name dropInfo");
				else
					LuaDLL.luaL_error(L, "attempt to index dropInfo on a nil value");
			}

			// dropInfo holds a string, as GetString in set_dropInfo shows, and Lua receives it as
			// a Lua string.
			LuaScriptMgr.Push(L, target.dropInfo);
			return 1;
		}
		catch (Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_dropInfoReal(IntPtr L)
	{
		try
		{
			object obj = LuaScriptMgr.GetLuaObject(L, 1);
			NMapInfo target = (NMapInfo)obj;

			if (target == null)
			{
				LuaTypes types = LuaDLL.lua_type(L, 1);

				if (types == LuaTypes.LUA_TTABLE)
					LuaDLL.luaL_error(L, "unknown member name dropInfoReal");
				else
					LuaDLL.luaL_error(L, "attempt to index dropInfoReal on a nil value");
			}

			// dropInfoReal is a separate string field from dropInfo; reading one never touches the
			// other.
			LuaScriptMgr.Push(L, target.dropInfoReal);
			return 1;
		}
		catch (Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_rankLimit(IntPtr L)
	{
		try
		{
			object obj = LuaScriptMgr.GetLuaObject(L, 1);
			NMapInfo target = (NMapInfo)obj;

			if (target == null)
			{
				LuaTypes types = LuaDLL.lua_type(L, 1);

				if (types == LuaTypes.LUA_TTABLE)
					LuaDLL.luaL_error(L, "unknown member name rankLimit");
				else
					LuaDLL.luaL_error(L, "attempt to index rankLimit on a nil value");
			}

			// rankLimit is an int field, pushed as a number like the rank fields above.
			LuaScriptMgr.Push(L, target.rankLimit);
			return 1;
		}
		catch (Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_heartReq(IntPtr L)
	{
		try
		{
			object obj = LuaScriptMgr.GetLuaObject(L, 1);
			NMapInfo target = (NMapInfo)obj;

			if (target == null)
			{
				LuaTypes types = LuaDLL.lua_type(L, 1);

				if (types == LuaTypes.LUA_TTABLE)
					LuaDLL.luaL_error(L, "unknown member name heartReq");
				else
					LuaDLL.luaL_error(L, "attempt to index heartReq on a nil value");
			}

			// heartReq is independent of OtherHeartReq further down; each has its own int field
			// and accessor pair.
			LuaScriptMgr.Push(L, target.heartReq);
			return 1;
		}
		catch (Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_dailyFreeCount(IntPtr L)
	{
		try
		{
			object obj = LuaScriptMgr.GetLuaObject(L, 1);
			NMapInfo target = (NMapInfo)obj;

			if (target == null)
			{
				LuaTypes types = LuaDLL.lua_type(L, 1);

				if (types == LuaTypes.LUA_TTABLE)
					LuaDLL.luaL_error(L, "unknown member name dailyFreeCount");
				else
					LuaDLL.luaL_error(L, "attempt to index dailyFreeCount on a nil value");
			}

			// dailyFreeCount is stored and pushed as a plain int.
			LuaScriptMgr.Push(L, target.dailyFreeCount);
			return 1;
		}
		catch (Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_fastClean(IntPtr L)
	{
		try
		{
			object obj = LuaScriptMgr.GetLuaObject(L, 1);
			NMapInfo target = (NMapInfo)obj;

			if (target == null)
			{
				LuaTypes types = LuaDLL.lua_type(L, 1);

				if (types == LuaTypes.LUA_TTABLE)
					LuaDLL.luaL_error(L, "unknown member name fastClean");
				else
					LuaDLL.luaL_error(L, "attempt to index fastClean on a nil value");
			}

			// fastClean is an int, not a bool, since set_fastClean assigns a cast int.
			LuaScriptMgr.Push(L, target.fastClean);
			return 1;
		}
		catch (Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_ChapterRes(IntPtr L)
	{
		try
		{
			object obj = LuaScriptMgr.GetLuaObject(L, 1);
			NMapInfo target = (NMapInfo)obj;

			if (target == null)
			{
				LuaTypes types = LuaDLL.lua_type(L, 1);

				if (types == LuaTypes.LUA_TTABLE)
					LuaDLL.luaL_error(L, "unknown member name ChapterRes");
				else
					LuaDLL.luaL_error(L, "attempt to index ChapterRes on a nil value");
			}

			// ChapterRes and LevelRes below are both string fields set through GetString.
			LuaScriptMgr.Push(L, target.ChapterRes);
			return 1;
		}
		catch (Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_LevelRes(IntPtr L)
	{
		try
		{
			object obj = LuaScriptMgr.GetLuaObject(L, 1);
			NMapInfo target = (NMapInfo)obj;

			if (target == null)
			{
				LuaTypes types = LuaDLL.lua_type(L, 1);

				if (types == LuaTypes.LUA_TTABLE)
					LuaDLL.luaL_error(L, "unknown member name LevelRes");
				else
					LuaDLL.luaL_error(L, "attempt to index LevelRes on a nil value");
			}

			// LevelRes is pushed as a Lua string, like ChapterRes.
			LuaScriptMgr.Push(L, target.LevelRes);
			return 1;
		}
		catch (Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_NormalBGM(IntPtr L)
	{
		try
		{
			object obj = LuaScriptMgr.GetLuaObject(L, 1);
			NMapInfo target = (NMapInfo)obj;

			if (target == null)
			{
				LuaTypes types = LuaDLL.lua_type(L, 1);

				if (types == LuaTypes.LUA_TTABLE)
					LuaDLL.luaL_error(L, "unknown member name NormalBGM");
				else
					LuaDLL.luaL_error(L, "attempt to index NormalBGM on a nil value");
			}

			// NormalBGM and BossBGM are two distinct string fields; reading one has no effect on
			// the other.
			LuaScriptMgr.Push(L, target.NormalBGM);
			return 1;
		}
		catch (Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_BossBGM(IntPtr L)
	{
		try
		{
			object obj = LuaScriptMgr.GetLuaObject(L, 1);
			NMapInfo target = (NMapInfo)obj;

			if (target == null)
			{
				LuaTypes types = LuaDLL.lua_type(L, 1);

				if (types == LuaTypes.LUA_TTABLE)
					LuaDLL.luaL_error(L, "unknown member name BossBGM");
				else
					LuaDLL.luaL_error(L, "attempt to index BossBGM on a nil value");
			}

			// BossBGM is pushed the same way as NormalBGM.
			LuaScriptMgr.Push(L, target.BossBGM);
			return 1;
		}
		catch (Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_Sequence(IntPtr L)
	{
		try
		{
			object obj = LuaScriptMgr.GetLuaObject(L, 1);
			NMapInfo target = (NMapInfo)obj;

			if (target == null)
			{
				LuaTypes types = LuaDLL.lua_type(L, 1);

				if (types == LuaTypes.LUA_TTABLE)
					LuaDLL.luaL_error(L, "unknown member name Sequence");
				else
					LuaDLL.luaL_error(L, "attempt to index Sequence on a nil value");
			}

			// Sequence is an int field, given the int assignment in set_Sequence.
			LuaScriptMgr.Push(L, target.Sequence);
			return 1;
		}
		catch (Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_BossType(IntPtr L)
	{
		try
		{
			object obj = LuaScriptMgr.GetLuaObject(L, 1);
			NMapInfo target = (NMapInfo)obj;

			if (target == null)
			{
				LuaTypes types = LuaDLL.lua_type(L, 1);

				if (types == LuaTypes.LUA_TTABLE)
					LuaDLL.luaL_error(L, "unknown member name BossType");
				else
					LuaDLL.luaL_error(L, "attempt to index BossType on a nil value");
			}

			// The enum is cast to int before pushing, so Lua only ever sees a number, which
			// set_BossType casts back into the enum.
			LuaScriptMgr.Push(L, (int)target.BossType);
			return 1;
		}
		catch (Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_Exp(IntPtr L)
	{
		try
		{
			object obj = LuaScriptMgr.GetLuaObject(L, 1);
			NMapInfo target = (NMapInfo)obj;

			if (target == null)
			{
				LuaTypes types = LuaDLL.lua_type(L, 1);

				if (types == LuaTypes.LUA_TTABLE)
					LuaDLL.luaL_error(L, "unknown member name Exp");
				else
					LuaDLL.luaL_error(L, "attempt to index Exp on a nil value");
			}

			// Exp and Gold below are plain int fields.
			LuaScriptMgr.Push(L, target.Exp);
			return 1;
		}
		catch (Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_Gold(IntPtr L)
	{
		try
		{
			object obj = LuaScriptMgr.GetLuaObject(L, 1);
			NMapInfo target = (NMapInfo)obj;

			if (target == null)
			{
				LuaTypes types = LuaDLL.lua_type(L, 1);

				if (types == LuaTypes.LUA_TTABLE)
					LuaDLL.luaL_error(L, "unknown member name Gold");
				else
					LuaDLL.luaL_error(L, "attempt to index Gold on a nil value");
			}

			// Gold is pushed as a number, the same as Exp.
			LuaScriptMgr.Push(L, target.Gold);
			return 1;
		}
		catch (Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_OtherHeartReq(IntPtr L)
	{
		try
		{
			object obj = LuaScriptMgr.GetLuaObject(L, 1);
			NMapInfo target = (NMapInfo)obj;

			if (target == null)
			{
				LuaTypes types = LuaDLL.lua_type(L, 1);

				if (types == LuaTypes.LUA_TTABLE)
					LuaDLL.luaL_error(L, "unknown member name OtherHeartReq");
				else
					LuaDLL.luaL_error(L, "attempt to index OtherHeartReq on a nil value");
			}

			// OtherHeartReq is its own int field, separate from heartReq.
			LuaScriptMgr.Push(L, target.OtherHeartReq);
			return 1;
		}
		catch (Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_Recommemd_fight_num(IntPtr L)
	{
		try
		{
			object obj = LuaScriptMgr.GetLuaObject(L, 1);
			NMapInfo target = (NMapInfo)obj;

			if (target == null)
			{
				LuaTypes types = LuaDLL.lua_type(L, 1);

				if (types == LuaTypes.LUA_TTABLE)
					LuaDLL.luaL_error(L, "unknown member name Recommemd_fight_num");
				else
					LuaDLL.luaL_error(L, "attempt to index Recommemd_fight_num on a nil value");
			}

			// The member keeps its Recommemd spelling on both the C# and Lua sides, so Lua code
			// must use that exact name.
			LuaScriptMgr.Push(L, target.Recommemd_fight_num);
			return 1;
		}
		catch (Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_RecommentPracticeActor(IntPtr L)
	{
		try
		{
			object obj = LuaScriptMgr.GetLuaObject(L, 1);
			NMapInfo target = (NMapInfo)obj;

			if (target == null)
			{
				LuaTypes types = LuaDLL.lua_type(L, 1);

				if (types == LuaTypes.LUA_TTABLE)
					LuaDLL.luaL_error(L, "unknown member name RecommentPracticeActor");
				else
					LuaDLL.luaL_error(L, "attempt to index RecommentPracticeActor on a nil value");
			}

			// RecommentPracticeActor is a string field, set through GetString.
			LuaScriptMgr.Push(L, target.RecommentPracticeActor);
			return 1;
		}
		catch (Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_Is_Demon_Node(IntPtr L)
	{
		try
		{
			object obj = LuaScriptMgr.GetLuaObject(L, 1);
			NMapInfo target = (NMapInfo)obj;

			if (target == null)
			{
				LuaTypes types = LuaDLL.lua_type(L, 1);

				if (types == LuaTypes.LUA_TTABLE)
					LuaDLL.luaL_error(L, "unknown member name Is_Demon_Node");
				else
					LuaDLL.luaL_error(L, "attempt to index Is_Demon_Node on a nil value");
			}

			// Is_Demon_Node is an int rather than a bool, so Lua sees a number here, not true or
			// false.
			LuaScriptMgr.Push(L, target.Is_Demon_Node);
			return 1;
		}
		catch (Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_Sort_Line(IntPtr L)
	{
		try
		{
			object obj = LuaScriptMgr.GetLuaObject(L, 1);
			NMapInfo target = (NMapInfo)obj;

			if (target == null)
			{
				LuaTypes types = LuaDLL.lua_type(L, 1);

				if (types == LuaTypes.LUA_TTABLE)
					LuaDLL.luaL_error(L, "unknown member name Sort_Line");
				else
					LuaDLL.luaL_error(L, "attempt to index Sort_Line on a nil value");
			}

			// Sort_Line is the last registered field that has a setter.
			LuaScriptMgr.Push(L, target.Sort_Line);
			return 1;
		}
		catch (Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_HPRatioDrop(IntPtr L)
	{
		try
		{
			object obj = LuaScriptMgr.GetLuaObject(L, 1);
			NMapInfo target = (NMapInfo)obj;

			if (target == null)
			{
				LuaTypes types = LuaDLL.lua_type(L, 1);

				if (types == LuaTypes.LUA_TTABLE)
					LuaDLL.luaL_error(L, "unknown member name HPRatioDrop");
				else
					LuaDLL.luaL_error(L, "attempt to index HPRatioDrop on a nil value");
			}

			// Read-only from Lua because the field table gives it a null setter. It goes out
			// through PushObject, so Lua gets a wrapped object rather than a number or a string.
			LuaScriptMgr.PushObject(L, target.HPRatioDrop);
			return 1;
		}
		catch (Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_HPCountDrop(IntPtr L)
	{
		try
		{
			object obj = LuaScriptMgr.GetLuaObject(L, 1);
			NMapInfo target = (NMapInfo)obj;

			if (target == null)
			{
				LuaTypes types = LuaDLL.lua_type(L, 1);

				if (types == LuaTypes.LUA_TTABLE)
					LuaDLL.luaL_error(L, "unknown member name HPCountDrop");
				else
					LuaDLL.luaL_error(L, "attempt to index HPCountDrop on a nil value");
			}

			// Read-only like HPRatioDrop, but pushed with PushArray, so this member is an array.
			LuaScriptMgr.PushArray(L, target.HPCountDrop);
			return 1;
		}
		catch (Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	/// <summary>
	/// Setter pattern shared by every set_ method below: slot 1 is the receiver, slot 3 the
	/// assigned value, slot 2 is not read, and nothing is pushed.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_monsterList(IntPtr L)
	{
		try
		{
			// The same receiver check as the getters runs before slot 3 is touched, so a bad
			// receiver fails before any value is read.
			object obj = LuaScriptMgr.GetLuaObject(L, 1);
			NMapInfo target = (NMapInfo)obj;

			if (target == null)
			{
				LuaTypes types = LuaDLL.lua_type(L, 1);

				if (types == LuaTypes.LUA_TTABLE)
					LuaDLL.luaL_error(L, "unknown member name monsterList");
				else
					LuaDLL.luaL_error(L, "attempt to index monsterList on a nil value");
			}

			// GetNetObject is asked for a List<int> from slot 3. If it yields an object that is
			// not a List<int>, the explicit cast throws and the field keeps its old value.
			target.monsterList = (System.Collections.Generic.List<int>)LuaScriptMgr.GetNetObject(L, 3, typeof(System.Collections.Generic.List<int>));
			// Zero results on success; the catch below also returns 0, but only after recording
			// the exception.
			return 0;
		}
		catch (Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_phaseList(IntPtr L)
	{
		try
		{
			object obj = LuaScriptMgr.GetLuaObject(L, 1);
			NMapInfo target = (NMapInfo)obj;

			if (target == null)
			{
				LuaTypes types = LuaDLL.lua_type(L, 1);

				if (types == LuaTypes.LUA_TTABLE)
					LuaDLL.luaL_error(L, "unknown member name phaseList");
				else
					LuaDLL.luaL_error(L, "attempt to index phaseList on a nil value");
			}

			// Same conversion as set_monsterList, for phaseList.
			target.phaseList = (System.Collections.Generic.List<int>)LuaScriptMgr.GetNetObject(L, 3, typeof(System.Collections.Generic.List<int>));
			return 0;
		}
		catch (Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_monsterBoss(IntPtr L)
	{
		try
		{
			object obj = LuaScriptMgr.GetLuaObject(L, 1);
			NMapInfo target = (NMapInfo)obj;

			if (target == null)
			{
				LuaTypes types = LuaDLL.lua_type(L, 1);

				if (types == LuaTypes.LUA_TTABLE)
					LuaDLL.luaL_error(L, "unknown member name monsterBoss");
				else
					LuaDLL.luaL_error(L, "attempt to index monsterBoss on a nil value");
			}

			// monsterBoss takes the List<int> from slot 3 exactly as the other list setters do.
			target.monsterBoss = (System.Collections.Generic.List<int>)LuaScriptMgr.GetNetObject(L, 3, typeof(System.Collections.Generic.List<int>));
			return 0;
		}
		catch (Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_MonsterListBoss(IntPtr L)
	{
		try
		{
			object obj = LuaScriptMgr.GetLuaObject(L, 1);
			NMapInfo target = (NMapInfo)obj;

			if (target == null)
			{
				LuaTypes types = LuaDLL.lua_type(L, 1);

				if (types == LuaTypes.LUA_TTABLE)
					LuaDLL.luaL_error(L, "unknown member name MonsterListBoss");
				else
					LuaDLL.luaL_error(L, "attempt to index MonsterListBoss on a nil value");
			}

			// The requested type here is ArrayList, not List<int>, so a value that converts only
			// to List<int> fails the cast.
			target.MonsterListBoss = (System.Collections.ArrayList)LuaScriptMgr.GetNetObject(L, 3, typeof(System.Collections.ArrayList));
			return 0;
		}
		catch (Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_dropInfoList(IntPtr L)
	{
		try
		{
			object obj = LuaScriptMgr.GetLuaObject(L, 1);
			NMapInfo target = (NMapInfo)obj;

			if (target == null)
			{
				LuaTypes types = LuaDLL.lua_type(L, 1);

				if (types == LuaTypes.LUA_TTABLE)
					LuaDLL.luaL_error(L, "unknown member name dropInfoList");
				else
					LuaDLL.luaL_error(L, "attempt to index dropInfoList on a nil value");
			}

			// dropInfoList takes a List<int>; the two string drop fields have their own setters.
			target.dropInfoList = (System.Collections.Generic.List<int>)LuaScriptMgr.GetNetObject(L, 3, typeof(System.Collections.Generic.List<int>));
			return 0;
		}
		catch (Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_type(IntPtr L)
	{
		try
		{
			object obj = LuaScriptMgr.GetLuaObject(L, 1);
			NMapInfo target = (NMapInfo)obj;

			if (target == null)
			{
				LuaTypes types = LuaDLL.lua_type(L, 1);

				if (types == LuaTypes.LUA_TTABLE)
					LuaDLL.luaL_error(L, "unknown member name type");
				else
					LuaDLL.luaL_error(L, "attempt to index type on a nil value");
			}

			// The Lua number is cast to int, dropping any fraction toward zero: assigning 3.9
			// stores 3, and -2.7 stores -2.
			target.type = (int)LuaScriptMgr.GetNumber(L, 3);
			return 0;
		}
		catch (Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_LevelSceneID(IntPtr L)
	{
		try
		{
			object obj = LuaScriptMgr.GetLuaObject(L, 1);
			NMapInfo target = (NMapInfo)obj;

			if (target == null)
			{
				LuaTypes types = LuaDLL.lua_type(L, 1);

				if (types == LuaTypes.LUA_TTABLE)
					LuaDLL.luaL_error(L, "unknown member name LevelSceneID");
				else
					LuaDLL.luaL_error(L, "attempt to index LevelSceneID on a nil value");
			}

			// Same number-to-int truncation as set_type.
			target.LevelSceneID = (int)LuaScriptMgr.GetNumber(L, 3);
			return 0;
		}
		catch (Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_chapter(IntPtr L)
	{
		try
		{
			object obj = LuaScriptMgr.GetLuaObject(L, 1);
			NMapInfo target = (NMapInfo)obj;

			if (target == null)
			{
				LuaTypes types = LuaDLL.lua_type(L, 1);

				if (types == LuaTypes.LUA_TTABLE)
					LuaDLL.luaL_error(L, "unknown member name chapter");
				else
					LuaDLL.luaL_error(L, "attempt to index chapter on a nil value");
			}

			// chapter is replaced directly, with no range check here; a 0 or a negative value is
			// stored as given.
			target.chapter = (int)LuaScriptMgr.GetNumber(L, 3);
			return 0;
		}
		catch (Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_level(IntPtr L)
	{
		try
		{
			object obj = LuaScriptMgr.GetLuaObject(L, 1);
			NMapInfo target = (NMapInfo)obj;

			if (target == null)
			{
				LuaTypes types = LuaDLL.lua_type(L, 1);

				if (types == LuaTypes.LUA_TTABLE)
					LuaDLL.luaL_error(L, "unknown member name level");
				else
					LuaDLL.luaL_error(L, "attempt to index level on a nil value");
			}

			// level gets the same truncating int cast as chapter.
			target.level = (int)LuaScriptMgr.GetNumber(L, 3);
			return 0;
		}
		catch (Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_monsterRank(IntPtr L)
	{
		try
		{
			object obj = LuaScriptMgr.GetLuaObject(L, 1);
			NMapInfo target = (NMapInfo)obj;

			if (target == null)
			{
				LuaTypes types = LuaDLL.lua_type(L, 1);

				if (types == LuaTypes.LUA_TTABLE)
					LuaDLL.luaL_error(L, "unknown member name monsterRank");
				else
					LuaDLL.luaL_error(L, "attempt to index monsterRank on a nil value");
			}

			// A fractional value such as 2.5 is stored as 2.
			target.monsterRank = (int)LuaScriptMgr.GetNumber(L, 3);
			return 0;
		}
		catch (Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_monsterStar(IntPtr L)
	{
		try
		{
			object obj = LuaScriptMgr.GetLuaObject(L, 1);
			NMapInfo target = (NMapInfo)obj;

			if (target == null)
			{
				LuaTypes types = LuaDLL.lua_type(L, 1);

				if (types == LuaTypes.LUA_TTABLE)
					LuaDLL.luaL_error(L, "unknown member name monsterStar");
				else
					LuaDLL.luaL_error(L, "attempt to index monsterStar on a nil value");
			}

			// monsterStar is assigned independently; the other monster fields are left unchanged.
			target.monsterStar = (int)LuaScriptMgr.GetNumber(L, 3);
			return 0;
		}
		catch (Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_monsterQuality(IntPtr L)
	{
		try
		{
			object obj = LuaScriptMgr.GetLuaObject(L, 1);
			NMapInfo target = (NMapInfo)obj;

			if (target == null)
			{
				LuaTypes types = LuaDLL.lua_type(L, 1);

				if (types == LuaTypes.LUA_TTABLE)
					LuaDLL.luaL_error(L, "unknown member name monsterQuality");
				else
					LuaDLL.luaL_error(L, "attempt to index monsterQuality on a nil value");
			}

			// Same int truncation for monsterQuality.
			target.monsterQuality = (int)LuaScriptMgr.GetNumber(L, 3);
			return 0;
		}
		catch (Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_bossRank(IntPtr L)
	{
		try
		{
			object obj = LuaScriptMgr.GetLuaObject(L, 1);
			NMapInfo target = (NMapInfo)obj;

			if (target == null)
			{
				LuaTypes types = LuaDLL.lua_type(L, 1);

				if (types == LuaTypes.LUA_TTABLE)
					LuaDLL.luaL_error(L, "unknown member name bossRank");
				else
					LuaDLL.luaL_error(L, "attempt to index bossRank on a nil value");
			}

			// bossRank follows the int path used for monsterRank.
			target.bossRank = (int)LuaScriptMgr.GetNumber(L, 3);
			return 0;
		}
		catch (Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_bossStar(IntPtr L)
	{
		try
		{
			object obj = LuaScriptMgr.GetLuaObject(L, 1);
			NMapInfo target = (NMapInfo)obj;

			if (target == null)
			{
				LuaTypes types = LuaDLL.lua_type(L, 1);

				if (types == LuaTypes.LUA_TTABLE)
					LuaDLL.luaL_error(L, "unknown member name bossStar");
				else
					LuaDLL.luaL_error(L, "attempt to index bossStar on a nil value");
			}

			// bossStar is assigned with the same truncating cast.
			target.bossStar = (int)LuaScriptMgr.GetNumber(L, 3);
			return 0;
		}
		catch (Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_bossQuality(IntPtr L)
	{
		try
		{
			object obj = LuaScriptMgr.GetLuaObject(L, 1);
			NMapInfo target = (NMapInfo)obj;

			if (target == null)
			{
				LuaTypes types = LuaDLL.lua_type(L, 1);

				if (types == LuaTypes.LUA_TTABLE)
					LuaDLL.luaL_error(L, "unknown member name bossQuality");
				else
					LuaDLL.luaL_error(L, "attempt to index bossQuality on a nil value");
			}

			// bossQuality is the last of the six rank/star/quality setters and works like the
			// rest.
			target.bossQuality = (int)LuaScriptMgr.GetNumber(L, 3);
			return 0;
		}
		catch (Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_BossWeak(IntPtr L)
	{
		try
		{
			object obj = LuaScriptMgr.GetLuaObject(L, 1);
			NMapInfo target = (NMapInfo)obj;

			if (target == null)
			{
				LuaTypes types = LuaDLL.lua_type(L, 1);

				if (types == LuaTypes.LUA_TTABLE)
					LuaDLL.luaL_error(L, "unknown member name BossWeak");
				else
					LuaDLL.luaL_error(L, "attempt to index BossWeak on a nil value");
			}

			// GetArrayObject<int[]> reads slot 3 as an int array, the counterpart of PushArray in
			// get_BossWeak.
			target.BossWeak = LuaScriptMgr.GetArrayObject<int[]>(L, 3);
			return 0;
		}
		catch (Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_dropInfo(IntPtr L)
	{
		try
		{
			object obj = LuaScriptMgr.GetLuaObject(L, 1);
			NMapInfo target = (NMapInfo)obj;

			if (target == null)
			{
				LuaTypes types = LuaDLL.lua_type(L, 1);

				if (types == LuaTypes.LUA_TTABLE)
					LuaDLL.luaL_error(L, "unknown member name dropInfo");
				else
					LuaDLL.luaL_error(L, "attempt to index dropInfo on a nil value");
			}

			// Stores the text from slot 3 as given; no format check on its content happens here.
			target.dropInfo = LuaScriptMgr.GetString(L, 3);
			return 0;
		}
		catch (Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_dropInfoReal(IntPtr L)
	{
		try
		{
			object obj = LuaScriptMgr.GetLuaObject(L, 1);
			NMapInfo target = (NMapInfo)obj;

			if (target == null)
			{
				LuaTypes types = LuaDLL.lua_type(L, 1);

				if (types == LuaTypes.LUA_TTABLE)
					LuaDLL.luaL_error(L, "unknown member name dropInfoReal");
				else
					LuaDLL.luaL_error(L, "attempt to index dropInfoReal on a nil value");
			}

			// dropInfoReal is set independently of dropInfo; assigning one leaves the other
			// unchanged.
			target.dropInfoReal = LuaScriptMgr.GetString(L, 3);
			return 0;
		}
		catch (Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_rankLimit(IntPtr L)
	{
		try
		{
			object obj = LuaScriptMgr.GetLuaObject(L, 1);
			NMapInfo target = (NMapInfo)obj;

			if (target == null)
			{
				LuaTypes types = LuaDLL.lua_type(L, 1);

				if (types == LuaTypes.LUA_TTABLE)
					LuaDLL.luaL_error(L, "unknown member name rankLimit");
				else
					LuaDLL.luaL_error(L, "attempt to index rankLimit on a nil value");
			}

			// rankLimit gets the usual truncating int cast.
			target.rankLimit = (int)LuaScriptMgr.GetNumber(L, 3);
			return 0;
		}
		catch (Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_heartReq(IntPtr L)
	{
		try
		{
			object obj = LuaScriptMgr.GetLuaObject(L, 1);
			NMapInfo target = (NMapInfo)obj;

			if (target == null)
			{
				LuaTypes types = LuaDLL.lua_type(L, 1);

				if (types == LuaTypes.LUA_TTABLE)
					LuaDLL.luaL_error(L, "unknown member name heartReq");
				else
					LuaDLL.luaL_error(L, "attempt to index heartReq on a nil value");
			}

			// heartReq is written on its own; OtherHeartReq has a separate setter.
			target.heartReq = (int)LuaScriptMgr.GetNumber(L, 3);
			return 0;
		}
		catch (Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_dailyFreeCount(IntPtr L)
	{
		try
		{
			object obj = LuaScriptMgr.GetLuaObject(L, 1);
			NMapInfo target = (NMapInfo)obj;

			if (target == null)
			{
				LuaTypes types = LuaDLL.lua_type(L, 1);

				if (types == LuaTypes.LUA_TTABLE)
					LuaDLL.luaL_error(L, "unknown member name dailyFreeCount");
				else
					LuaDLL.luaL_error(L, "attempt to index dailyFreeCount on a nil value");
			}

			// dailyFreeCount accepts any number after truncation, negatives included.
			target.dailyFreeCount = (int)LuaScriptMgr.GetNumber(L, 3);
			return 0;
		}
		catch (Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_fastClean(IntPtr L)
	{
		try
		{
			object obj = LuaScriptMgr.GetLuaObject(L, 1);
			NMapInfo target = (NMapInfo)obj;

			if (target == null)
			{
				LuaTypes types = LuaDLL.lua_type(L, 1);

				if (types == LuaTypes.LUA_TTABLE)
					LuaDLL.luaL_error(L, "unknown member name fastClean");
				else
					LuaDLL.luaL_error(L, "attempt to index fastClean on a nil value");
			}

			// fastClean is stored as an int, so assigning true from Lua is not a number and does
			// not go through this cast as 1.
			target.fastClean = (int)LuaScriptMgr.GetNumber(L, 3);
			return 0;
		}
		catch (Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_ChapterRes(IntPtr L)
	{
		try
		{
			object obj = LuaScriptMgr.GetLuaObject(L, 1);
			NMapInfo target = (NMapInfo)obj;

			if (target == null)
			{
				LuaTypes types = LuaDLL.lua_type(L, 1);

				if (types == LuaTypes.LUA_TTABLE)
					LuaDLL.luaL_error(L, "unknown member name ChapterRes");
				else
					LuaDLL.luaL_error(L, "attempt to index ChapterRes on a nil value");
			}

			// ChapterRes is replaced by the string read from slot 3.
			target.ChapterRes = LuaScriptMgr.GetString(L, 3);
			return 0;
		}
		catch (Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_LevelRes(IntPtr L)
	{
		try
		{
			object obj = LuaScriptMgr.GetLuaObject(L, 1);
			NMapInfo target = (NMapInfo)obj;

			if (target == null)
			{
				LuaTypes types = LuaDLL.lua_type(L, 1);

				if (types == LuaTypes.LUA_TTABLE)
					LuaDLL.luaL_error(L, "unknown member name LevelRes");
				else
					LuaDLL.luaL_error(L, "attempt to index LevelRes on a nil value");
			}

			// LevelRes works like ChapterRes.
			target.LevelRes = LuaScriptMgr.GetString(L, 3);
			return 0;
		}
		catch (Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_NormalBGM(IntPtr L)
	{
		try
		{
			object obj = LuaScriptMgr.GetLuaObject(L, 1);
			NMapInfo target = (NMapInfo)obj;

			if (target == null)
			{
				LuaTypes types = LuaDLL.lua_type(L, 1);

				if (types == LuaTypes.LUA_TTABLE)
					LuaDLL.luaL_error(L, "unknown member name NormalBGM");
				else
					LuaDLL.luaL_error(L, "attempt to index NormalBGM on a nil value");
			}

			// NormalBGM is replaced by the string read from slot 3.
			target.NormalBGM = LuaScriptMgr.GetString(L, 3);
			return 0;
		}
		catch (Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_BossBGM(IntPtr L)
	{
		try
		{
			object obj = LuaScriptMgr.GetLuaObject(L, 1);
			NMapInfo target = (NMapInfo)obj;

			if (target == null)
			{
				LuaTypes types = LuaDLL.lua_type(L, 1);

				if (types == LuaTypes.LUA_TTABLE)
					LuaDLL.luaL_error(L, "unknown member name BossBGM");
				else
					LuaDLL.luaL_error(L, "attempt to index BossBGM on a nil value");
			}

			// BossBGM is set independently of NormalBGM.
			target.BossBGM = LuaScriptMgr.GetString(L, 3);
			return 0;
		}
		catch (Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_Sequence(IntPtr L)
	{
		try
		{
			object obj = LuaScriptMgr.GetLuaObject(L, 1);
			NMapInfo target = (NMapInfo)obj;

			if (target == null)
			{
				LuaTypes types = LuaDLL.lua_type(L, 1);

				if (types == LuaTypes.LUA_TTABLE)
					LuaDLL.luaL_error(L, "unknown member name Sequence");
				else
					LuaDLL.luaL_error(L, "attempt to index Sequence on a nil value");
			}

			// Sequence takes the truncated int value of the Lua number.
			target.Sequence = (int)LuaScriptMgr.GetNumber(L, 3);
			return 0;
		}
		catch (Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_BossType(IntPtr L)
	{
		try
		{
			object obj = LuaScriptMgr.GetLuaObject(L, 1);
			NMapInfo target = (NMapInfo)obj;

			if (target == null)
			{
				LuaTypes types = LuaDLL.lua_type(L, 1);

				if (types == LuaTypes.LUA_TTABLE)
					LuaDLL.luaL_error(L, "unknown member name BossType");
				else
					LuaDLL.luaL_error(L, "attempt to index BossType on a nil value");
			}

			// The number is truncated to int and then cast to BossType. C# enum casts do not
			// range-check, so a value such as 99 is stored even if BossType names no member with
			// that value.
			target.BossType = (com.norbelio.common.proto.client.BossType)((int)LuaScriptMgr.GetNumber(L, 3));
			return 0;
		}
		catch (Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_Exp(IntPtr L)
	{
		try
		{
			object obj = LuaScriptMgr.GetLuaObject(L, 1);
			NMapInfo target = (NMapInfo)obj;

			if (target == null)
			{
				LuaTypes types = LuaDLL.lua_type(L, 1);

				if (types == LuaTypes.LUA_TTABLE)
					LuaDLL.luaL_error(L, "unknown member name Exp");
				else
					LuaDLL.luaL_error(L, "attempt to index Exp on a nil value");
			}

			// Exp receives the Lua number truncated to int.
			target.Exp = (int)LuaScriptMgr.GetNumber(L, 3);
			return 0;
		}
		catch (Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_Gold(IntPtr L)
	{
		try
		{
			object obj = LuaScriptMgr.GetLuaObject(L, 1);
			NMapInfo target = (NMapInfo)obj;

			if (target == null)
			{
				LuaTypes types = LuaDLL.lua_type(L, 1);

				if (types == LuaTypes.LUA_TTABLE)
					LuaDLL.luaL_error(L, "unknown member name Gold");
				else
					LuaDLL.luaL_error(L, "attempt to index Gold on a nil value");
			}

			// Gold gets the same truncating cast as Exp.
			target.Gold = (int)LuaScriptMgr.GetNumber(L, 3);
			return 0;
		}
		catch (Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_OtherHeartReq(IntPtr L)
	{
		try
		{
			object obj = LuaScriptMgr.GetLuaObject(L, 1);
			NMapInfo target = (NMapInfo)obj;

			if (target == null)
			{
				LuaTypes types = LuaDLL.lua_type(L, 1);

				if (types == LuaTypes.LUA_TTABLE)
					LuaDLL.luaL_error(L, "unknown member name OtherHeartReq");
				else
					LuaDLL.luaL_error(L, "attempt to index OtherHeartReq on a nil value");
			}

			// OtherHeartReq is written without touching heartReq.
			target.OtherHeartReq = (int)LuaScriptMgr.GetNumber(L, 3);
			return 0;
		}
		catch (Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_Recommemd_fight_num(IntPtr L)
	{
		try
		{
			object obj = LuaScriptMgr.GetLuaObject(L, 1);
			NMapInfo target = (NMapInfo)obj;

			if (target == null)
			{
				LuaTypes types = LuaDLL.lua_type(L, 1);

				if (types == LuaTypes.LUA_TTABLE)
					LuaDLL.luaL_error(L, "unknown member name Recommemd_fight_num");
				else
					LuaDLL.luaL_error(L, "attempt to index Recommemd_fight_num on a nil value");
			}

			// The Lua assignment must use the Recommemd_fight_num spelling, since that is the
			// registered name.
			target.Recommemd_fight_num = (int)LuaScriptMgr.GetNumber(L, 3);
			return 0;
		}
		catch (Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_RecommentPracticeActor(IntPtr L)
	{
		try
		{
			object obj = LuaScriptMgr.GetLuaObject(L, 1);
			NMapInfo target = (NMapInfo)obj;

			if (target == null)
			{
				LuaTypes types = LuaDLL.lua_type(L, 1);

				if (types == LuaTypes.LUA_TTABLE)
					LuaDLL.luaL_error(L, "unknown member name RecommentPracticeActor");
				else
					LuaDLL.luaL_error(L, "attempt to index RecommentPracticeActor on a nil value");
			}

			// RecommentPracticeActor is replaced by the string read from slot 3.
			target.RecommentPracticeActor = LuaScriptMgr.GetString(L, 3);
			return 0;
		}
		catch (Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_Is_Demon_Node(IntPtr L)
	{
		try
		{
			object obj = LuaScriptMgr.GetLuaObject(L, 1);
			NMapInfo target = (NMapInfo)obj;

			if (target == null)
			{
				LuaTypes types = LuaDLL.lua_type(L, 1);

				if (types == LuaTypes.LUA_TTABLE)
					LuaDLL.luaL_error(L, "unknown member name Is_Demon_Node");
				else
					LuaDLL.luaL_error(L, "attempt to index Is_Demon_Node on a nil value");
			}

			// Is_Demon_Node stores a number: 1.0 becomes 1, and a Lua boolean is not a number.
			target.Is_Demon_Node = (int)LuaScriptMgr.GetNumber(L, 3);
			return 0;
		}
		catch (Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_Sort_Line(IntPtr L)
	{
		try
		{
			object obj = LuaScriptMgr.GetLuaObject(L, 1);
			NMapInfo target = (NMapInfo)obj;

			if (target == null)
			{
				LuaTypes types = LuaDLL.lua_type(L, 1);

				if (types == LuaTypes.LUA_TTABLE)
					LuaDLL.luaL_error(L, "unknown member name Sort_Line");
				else
					LuaDLL.luaL_error(L, "attempt to index Sort_Line on a nil value");
			}

			// Sort_Line is the last setter; with the members that have none, this completes the
			// bindings listed in Register.
			target.Sort_Line = (int)LuaScriptMgr.GetNumber(L, 3);
			return 0;
		}
		catch (Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}
}
