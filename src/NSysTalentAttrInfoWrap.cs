/*
 * Exposes NSysTalentAttrInfo to Lua, registered with NDataElement as its base type. Register lists
 * nine read-only fields and seven query methods, plus New and GetClassType. Scripts read
 * attributes such as Quality, Level and four dictionaries through the field getters, and ask for
 * gold and prop counts and prerequisite qualities through the methods. Each field getter and each
 * query method takes the instance from stack slot 1, reads the C# member, pushes one result and
 * returns 1. A failure instead becomes a pending exception with 0 results.
 */
using System;
using LuaInterface;

public class NSysTalentAttrInfoWrap
{
	public static void Register(IntPtr L)
	{
		LuaMethod[] regs = new LuaMethod[]
		{
			new LuaMethod("GetLevelUpGoldCount", GetLevelUpGoldCount),
			new LuaMethod("GetQualityUpGoldCount", GetQualityUpGoldCount),
			new LuaMethod("GetLevelUpTalentPropCount", GetLevelUpTalentPropCount),
			new LuaMethod("GetQualityUpPropCount", GetQualityUpPropCount),
			new LuaMethod("GetQualityUpPropIDs", GetQualityUpPropIDs),
			new LuaMethod("GetPreTalentAddPointQuality", GetPreTalentAddPointQuality),
			new LuaMethod("GetPreTalentAdvancedQuality", GetPreTalentAdvancedQuality),
			new LuaMethod("New", _CreateNSysTalentAttrInfo),
			new LuaMethod("GetClassType", GetClassType),
		};

		// Every LuaField here passes null as its setter, so all nine fields are read-only from
		// Lua.
		LuaField[] fields = new LuaField[]
		{
			new LuaField("TalentAttrType", get_TalentAttrType, null),
			new LuaField("Quality", get_Quality, null),
			new LuaField("LevelUpDict", get_LevelUpDict, null),
			new LuaField("QualityUpDict", get_QualityUpDict, null),
			new LuaField("OpenCondition", get_OpenCondition, null),
			new LuaField("AttrDiscribe", get_AttrDiscribe, null),
			new LuaField("Level", get_Level, null),
			new LuaField("PreTalentAddPointQualityDict", get_PreTalentAddPointQualityDict, null),
			new LuaField("PreTalentAdvancedQualityDict", get_PreTalentAdvancedQualityDict, null),
		};

		// The last argument names NDataElement as the base type, unlike the rune wrappers, which
		// pass Object.
		LuaScriptMgr.RegisterLib(L, "NSysTalentAttrInfo", typeof(NSysTalentAttrInfo), regs, fields, typeof(NDataElement));
	}

	/// <summary>
	/// Only a zero-argument call creates an instance, and any argument raises an error naming
	/// NSysTalentAttrInfo.New.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int _CreateNSysTalentAttrInfo(IntPtr L)
	{
		int count = LuaDLL.lua_gettop(L);

		if (count == 0)
		{
			NSysTalentAttrInfo obj = new NSysTalentAttrInfo();
			LuaScriptMgr.PushObject(L, obj);
			return 1;
		}
		else
		{
			LuaDLL.luaL_error(L, "invalid arguments to method: NSysTalentAttrInfo.New");
		}

		return 0;
	}

	/// <summary>
	/// Push the type of NSysTalentAttrInfo class to stack
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetClassType(IntPtr L)
	{
		// Pushes the cached classType, so this callback needs no instance and has no try block; it
		// returns 1 on every call.
		LuaScriptMgr.Push(L, classType);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_TalentAttrType(IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);
			NSysTalentAttrInfo obj = (NSysTalentAttrInfo)o;

			// As in every getter in this class, a missing object in slot 1 selects the message by
			// Lua type. A table means an unknown member name, and any other value is reported as
			// indexing on nil.
			if (obj == null)
			{
				LuaTypes types = LuaDLL.lua_type(L, 1);

				if (types == LuaTypes.LUA_TTABLE)
				{
					LuaDLL.luaL_error(L, "unknown member name TalentAttrType");
				}
				else
				{
					LuaDLL.luaL_error(L, "attempt to index TalentAttrType on a nil value");
				}
			}

			// TalentAttrType is cast to int before pushing, so Lua receives a plain number; an
			// enum member with underlying value 3 would arrive as 3.
			LuaScriptMgr.Push(L, (int)obj.TalentAttrType);
			return 1;
		}
		catch (Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_Quality(IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);
			NSysTalentAttrInfo obj = (NSysTalentAttrInfo)o;

			if (obj == null)
			{
				LuaTypes types = LuaDLL.lua_type(L, 1);

				if (types == LuaTypes.LUA_TTABLE)
				{
					LuaDLL.luaL_error(L, "unknown member name Quality");
				}
				else
				{
					LuaDLL.luaL_error(L, "attempt to index Quality on a nil value");
				}
			}

			// Quality is pushed with Push, like OpenCondition, AttrDiscribe and Level, while the
			// four dictionary fields go through PushObject.
			LuaScriptMgr.Push(L, obj.Quality);
			return 1;
		}
		catch (Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_LevelUpDict(IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);
			NSysTalentAttrInfo obj = (NSysTalentAttrInfo)o;

			if (obj == null)
			{
				LuaTypes types = LuaDLL.lua_type(L, 1);

				if (types == LuaTypes.LUA_TTABLE)
				{
					LuaDLL.luaL_error(L, "unknown member name LevelUpDict");
				}
				else
				{
					LuaDLL.luaL_error(L, "attempt to index LevelUpDict on a nil value");
				}
			}

			// LevelUpDict is handed to PushObject as a whole; no per-entry conversion happens in
			// this getter.
			LuaScriptMgr.PushObject(L, obj.LevelUpDict);
			return 1;
		}
		catch (Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_QualityUpDict(IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);
			NSysTalentAttrInfo obj = (NSysTalentAttrInfo)o;

			if (obj == null)
			{
				LuaTypes types = LuaDLL.lua_type(L, 1);

				if (types == LuaTypes.LUA_TTABLE)
				{
					LuaDLL.luaL_error(L, "unknown member name QualityUpDict");
				}
				else
				{
					LuaDLL.luaL_error(L, "attempt to index QualityUpDict on a nil value");
				}
			}

			// QualityUpDict follows the same PushObject path as LevelUpDict.
			LuaScriptMgr.PushObject(L, obj.QualityUpDict);
			return 1;
		}
		catch (Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_OpenCondition(IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);
			NSysTalentAttrInfo obj = (NSysTalentAttrInfo)o;

			if (obj == null)
			{
				LuaTypes types = LuaDLL.lua_type(L, 1);

				if (types == LuaTypes.LUA_TTABLE)
				{
					LuaDLL.luaL_error(L, "unknown member name OpenCondition");
				}
				else
				{
					LuaDLL.luaL_error(L, "attempt to index OpenCondition on a nil value");
				}
			}

			// OpenCondition is returned as-is through Push, with no conversion like the int cast
			// used for TalentAttrType.
			LuaScriptMgr.Push(L, obj.OpenCondition);
			return 1;
		}
		catch (Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_AttrDiscribe(IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);
			NSysTalentAttrInfo obj = (NSysTalentAttrInfo)o;

			if (obj == null)
			{
				LuaTypes types = LuaDLL.lua_type(L, 1);

				if (types == LuaTypes.LUA_TTABLE)
				{
					LuaDLL.luaL_error(L, "unknown member name AttrDiscribe");
				}
				else
				{
					LuaDLL.luaL_error(L, "attempt to index AttrDiscribe on a nil value");
				}
			}

			LuaScriptMgr.Push(L, obj.AttrDiscribe);
			return 1;
		}
		catch (Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_Level(IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);
			NSysTalentAttrInfo obj = (NSysTalentAttrInfo)o;

			if (obj == null)
			{
				LuaTypes types = LuaDLL.lua_type(L, 1);

				if (types == LuaTypes.LUA_TTABLE)
				{
					LuaDLL.luaL_error(L, "unknown member name Level");
				}
				else
				{
					LuaDLL.luaL_error(L, "attempt to index Level on a nil value");
				}
			}

			LuaScriptMgr.Push(L, obj.Level);
			return 1;
		}
		catch (Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_PreTalentAddPointQualityDict(IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);
			NSysTalentAttrInfo obj = (NSysTalentAttrInfo)o;

			if (obj == null)
			{
				LuaTypes types = LuaDLL.lua_type(L, 1);

				if (types == LuaTypes.LUA_TTABLE)
				{
					LuaDLL.luaL_error(L, "unknown member name PreTalentAddPointQualityDict");
				}
				else
				{
					LuaDLL.luaL_error(L, "attempt to index PreTalentAddPointQualityDict on a nil value");
				}
			}

			// PreTalentAddPointQualityDict is pushed whole; GetPreTalentAddPointQuality below is
			// the method that takes a single integer argument instead.
			LuaScriptMgr.PushObject(L, obj.PreTalentAddPointQualityDict);
			return 1;
		}
		catch (Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_PreTalentAdvancedQualityDict(IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);
			NSysTalentAttrInfo obj = (NSysTalentAttrInfo)o;

			if (obj == null)
			{
				LuaTypes types = LuaDLL.lua_type(L, 1);

				if (types == LuaTypes.LUA_TTABLE)
				{
					LuaDLL.luaL_error(L, "unknown member name PreTalentAdvancedQualityDict");
				}
				else
				{
					LuaDLL.luaL_error(L, "attempt to index PreTalentAdvancedQualityDict on a nil value");
				}
			}

			// PreTalentAdvancedQualityDict is pushed whole, and GetPreTalentAdvancedQuality is the
			// matching single-argument method.
			LuaScriptMgr.PushObject(L, obj.PreTalentAdvancedQualityDict);
			return 1;
		}
		catch (Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetLevelUpGoldCount(IntPtr L)
	{
		try
		{
			// The count of one is the instance alone, so Lua calls this as
			// info:GetLevelUpGoldCount() with no extra arguments.
			LuaScriptMgr.CheckArgsCount(L, 1);
			NSysTalentAttrInfo obj = (NSysTalentAttrInfo)LuaScriptMgr.GetNetObjectSelf(L, 1, "NSysTalentAttrInfo");
			System.Int32 ret = obj.GetLevelUpGoldCount();
			LuaScriptMgr.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetQualityUpGoldCount(IntPtr L)
	{
		try
		{
			// Same shape as GetLevelUpGoldCount: no arguments beyond the instance and one Int32
			// result.
			LuaScriptMgr.CheckArgsCount(L, 1);
			NSysTalentAttrInfo obj = (NSysTalentAttrInfo)LuaScriptMgr.GetNetObjectSelf(L, 1, "NSysTalentAttrInfo");
			System.Int32 ret = obj.GetQualityUpGoldCount();
			LuaScriptMgr.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetLevelUpTalentPropCount(IntPtr L)
	{
		try
		{
			// Two slots are expected, the instance and an integer. A fractional number such as 2.7
			// in slot 2 becomes 2 through the Int32 cast before GetLevelUpTalentPropCount sees it.
			LuaScriptMgr.CheckArgsCount(L, 2);
			NSysTalentAttrInfo obj = (NSysTalentAttrInfo)LuaScriptMgr.GetNetObjectSelf(L, 1, "NSysTalentAttrInfo");
			System.Int32 arg0 = (System.Int32)LuaScriptMgr.GetNumber(L, 2);
			System.Int32 ret = obj.GetLevelUpTalentPropCount(arg0);
			LuaScriptMgr.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetQualityUpPropCount(IntPtr L)
	{
		try
		{
			// Takes one integer after the instance, converted the same way as in
			// GetLevelUpTalentPropCount.
			LuaScriptMgr.CheckArgsCount(L, 2);
			NSysTalentAttrInfo obj = (NSysTalentAttrInfo)LuaScriptMgr.GetNetObjectSelf(L, 1, "NSysTalentAttrInfo");
			System.Int32 arg0 = (System.Int32)LuaScriptMgr.GetNumber(L, 2);
			System.Int32 ret = obj.GetQualityUpPropCount(arg0);
			LuaScriptMgr.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetQualityUpPropIDs(IntPtr L)
	{
		try
		{
			LuaScriptMgr.CheckArgsCount(L, 1);
			NSysTalentAttrInfo obj = (NSysTalentAttrInfo)LuaScriptMgr.GetNetObjectSelf(L, 1, "NSysTalentAttrInfo");
			System.Int32[] ret = obj.GetQualityUpPropIDs();
			// The Int32 array is pushed with PushArray, the only array result in this class,
			// rather than with Push or PushObject.
			LuaScriptMgr.PushArray(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetPreTalentAddPointQuality(IntPtr L)
	{
		try
		{
			// The instance plus one integer, with the Int32 result pushed as a single value, as in
			// the other count methods.
			LuaScriptMgr.CheckArgsCount(L, 2);
			NSysTalentAttrInfo obj = (NSysTalentAttrInfo)LuaScriptMgr.GetNetObjectSelf(L, 1, "NSysTalentAttrInfo");
			System.Int32 arg0 = (System.Int32)LuaScriptMgr.GetNumber(L, 2);
			System.Int32 ret = obj.GetPreTalentAddPointQuality(arg0);
			LuaScriptMgr.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetPreTalentAdvancedQuality(IntPtr L)
	{
		try
		{
			// Mirrors GetPreTalentAddPointQuality but calls GetPreTalentAdvancedQuality; both take
			// one integer and return one Int32.
			LuaScriptMgr.CheckArgsCount(L, 2);
			NSysTalentAttrInfo obj = (NSysTalentAttrInfo)LuaScriptMgr.GetNetObjectSelf(L, 1, "NSysTalentAttrInfo");
			System.Int32 arg0 = (System.Int32)LuaScriptMgr.GetNumber(L, 2);
			System.Int32 ret = obj.GetPreTalentAdvancedQuality(arg0);
			LuaScriptMgr.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			// The exception is stored as pending and 0 is returned, so Lua gets no result from a
			// failed call.
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	/// <summary>
	/// classType is set once when the wrapper type initializes, and GetClassType pushes it. It
	/// holds the type NSysTalentAttrInfo, not the wrapper type.
	/// </summary>
	static Type classType = typeof(NSysTalentAttrInfo);
}
