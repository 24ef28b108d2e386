/*
 * Exposes NDataLevelPackage to Lua under the same name, with NDataPackage as its base type. It
 * registers a constructor, instance methods for level completion, star counts and level data, the
 * readable and writable fields lastaddLevelId and oldLevel, and a read-only levelType. Method
 * callbacks check the argument count, take self from index 1 and push at most one result. Field
 * getters and setters instead fetch the object with GetLuaObject and raise a Lua error themselves
 * when it is missing. Any exception is stored as pending on the shared Lua instance, and the
 * callback returns 0.
 */
using System;
using LuaInterface;

public class NDataLevelPackageWrap
{
	public NDataLevelPackageWrap()
	{
	}
	/// <summary>
	/// Cached once and pushed unchanged by GetClassType.
	/// </summary>
	private static System.Type classType = typeof(NDataLevelPackage);

	public static void Register(System.IntPtr L)
	{
		LuaMethod[] regs = new LuaMethod[]{
			new LuaMethod("InitLevel3StarData", new LuaCSFunction(InitLevel3StarData)),
			new LuaMethod("AddLevel3Star", new LuaCSFunction(AddLevel3Star)),
			new LuaMethod("IsLevel3Star", new LuaCSFunction(IsLevel3Star)),
			new LuaMethod("SetData", new LuaCSFunction(SetData)),
			new LuaMethod("LevelIsComplete", new LuaCSFunction(LevelIsComplete)),
			new LuaMethod("LevelCompleteCount", new LuaCSFunction(LevelCompleteCount)),
			new LuaMethod("LevelCompleteStarCount", new LuaCSFunction(LevelCompleteStarCount)),
			new LuaMethod("GetLevelData", new LuaCSFunction(GetLevelData)),
			new LuaMethod("ReplaceLevelData", new LuaCSFunction(ReplaceLevelData)),
			new LuaMethod("IsChapterFinish", new LuaCSFunction(IsChapterFinish)),
			new LuaMethod("GetCurLevelId", new LuaCSFunction(GetCurLevelId)),
			new LuaMethod("New", _CreateNDataLevelPackage),
			new LuaMethod("GetClassType", GetClassType),
		};
		// Each entry takes two accessors, getter then setter; levelType passes null as its setter,
		// so Lua cannot assign it.
		LuaField[] fields = new LuaField[]{
			new LuaField("lastaddLevelId", get_lastaddLevelId, set_lastaddLevelId),
			new LuaField("oldLevel", get_oldLevel, set_oldLevel),
			new LuaField("levelType", get_levelType, null),
		};

		// NDataLevelElitePackageWrap registers with this type as its base type.
		LuaScriptMgr.RegisterLib(L, "NDataLevelPackage", typeof(NDataLevelPackage), regs, fields, typeof(NDataPackage));
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int _CreateNDataLevelPackage(IntPtr L)
	{
		// An empty stack is the only accepted form; New with any argument raises a Lua error.
		int count = LuaDLL.lua_gettop(L);

		if (count == 0)
		{
			NDataLevelPackage obj = new NDataLevelPackage();
			LuaScriptMgr.PushObject(L, obj);
			return 1;
		}
		else
		{
			LuaDLL.luaL_error(L, "invalid arguments to method: NDataLevelPackage.New");
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetClassType(IntPtr L)
	{
		LuaScriptMgr.Push(L, classType);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_lastaddLevelId(IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);
			NDataLevelPackage obj = (NDataLevelPackage)o;

			// Reached when index 1 holds something other than a C# object; a table reports an
			// unknown member, and anything else gets the nil-index message.
			if (obj == null)
			{
				LuaTypes types = LuaDLL.lua_type(L, 1);

				if (types == LuaTypes.LUA_TTABLE)
					LuaDLL.luaL_error(L, "unknown member name lastaddLevelId");
				else
					LuaDLL.luaL_error(L, "attempt to index lastaddLevelId on a nil value");
			}

			// lastaddLevelId goes to Lua as a number, and the getter returns 1 for that single
			// pushed value.
			LuaScriptMgr.Push(L, obj.lastaddLevelId);
			return 1;
		}
		catch (Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_oldLevel(IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);
			NDataLevelPackage obj = (NDataLevelPackage)o;

			if (obj == null)
			{
				LuaTypes types = LuaDLL.lua_type(L, 1);

				if (types == LuaTypes.LUA_TTABLE)
					LuaDLL.luaL_error(L, "unknown member name oldLevel");
				else
					LuaDLL.luaL_error(L, "attempt to index oldLevel on a nil value");
			}

			// PushObject is used because oldLevel is a TempLevelData object rather than a number.
			LuaScriptMgr.PushObject(L, obj.oldLevel);
			return 1;
		}
		catch (Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_levelType(IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);
			NDataLevelPackage obj = (NDataLevelPackage)o;

			if (obj == null)
			{
				LuaTypes types = LuaDLL.lua_type(L, 1);

				if (types == LuaTypes.LUA_TTABLE)
					LuaDLL.luaL_error(L, "unknown member name levelType");
				else
					LuaDLL.luaL_error(L, "attempt to index levelType on a nil value");
			}

			// The cast turns levelType into an Int32 so Lua sees a number.
			LuaScriptMgr.Push(L, (System.Int32)obj.levelType);
			return 1;
		}
		catch (Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_lastaddLevelId(IntPtr L)
	{
		try
		{
			// Setters look up the object with GetLuaObject rather than GetNetObjectSelf, and they
			// check no argument count.
			object o = LuaScriptMgr.GetLuaObject(L, 1);
			NDataLevelPackage obj = (NDataLevelPackage)o;

			if (obj == null)
			{
				LuaTypes types = LuaDLL.lua_type(L, 1);

				if (types == LuaTypes.LUA_TTABLE)
					LuaDLL.luaL_error(L, "unknown member name lastaddLevelId");
				else
					LuaDLL.luaL_error(L, "attempt to index lastaddLevelId on a nil value");
			}

			// The new value is read from index 3 because index 2 holds the field name in a Lua
			// field assignment; a fractional number is truncated, so 12.8 stores 12.
			obj.lastaddLevelId = (System.Int32)LuaScriptMgr.GetNumber(L, 3);
			return 0;
		}
		catch (Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_oldLevel(IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);
			NDataLevelPackage obj = (NDataLevelPackage)o;

			if (obj == null)
			{
				LuaTypes types = LuaDLL.lua_type(L, 1);

				if (types == LuaTypes.LUA_TTABLE)
					LuaDLL.luaL_error(L, "unknown member name oldLevel");
				else
					LuaDLL.luaL_error(L, "attempt to index oldLevel on a nil value");
			}

			// GetNetObject is given TempLevelData as the expected type of the assigned value at
			// index 3.
			obj.oldLevel = (TempLevelData)LuaScriptMgr.GetNetObject(L, 3, typeof(TempLevelData));
			return 0;
		}
		catch (Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int InitLevel3StarData(IntPtr L)
	{
		try
		{
			// Self plus one Level3StarData, taken from index 2 as a C# object rather than
			// converted from a number.
			LuaScriptMgr.CheckArgsCount(L, 2);
			NDataLevelPackage obj = (NDataLevelPackage)LuaScriptMgr.GetNetObjectSelf(L, 1, "NDataLevelPackage");
			com.norbelio.common.proto.client.Level3StarData arg0 = (com.norbelio.common.proto.client.Level3StarData)LuaScriptMgr.GetNetObject(L, 2, typeof(com.norbelio.common.proto.client.Level3StarData));
			obj.InitLevel3StarData(arg0);
			return 0;
		}
		catch (Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int AddLevel3Star(IntPtr L)
	{
		try
		{
			LuaScriptMgr.CheckArgsCount(L, 2);
			NDataLevelPackage obj = (NDataLevelPackage)LuaScriptMgr.GetNetObjectSelf(L, 1, "NDataLevelPackage");
			// The level ID is truncated to Int32 before AddLevel3Star runs, so 3.5 records level
			// 3.
			System.Int32 arg0 = (System.Int32)LuaScriptMgr.GetNumber(L, 2);
			obj.AddLevel3Star(arg0);
			return 0;
		}
		catch (Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int IsLevel3Star(IntPtr L)
	{
		try
		{
			LuaScriptMgr.CheckArgsCount(L, 2);
			NDataLevelPackage obj = (NDataLevelPackage)LuaScriptMgr.GetNetObjectSelf(L, 1, "NDataLevelPackage");
			System.Int32 arg0 = (System.Int32)LuaScriptMgr.GetNumber(L, 2);
			System.Boolean o = obj.IsLevel3Star(arg0);
			LuaScriptMgr.Push(L, o);
			return 1;
		}
		catch (Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int SetData(IntPtr L)
	{
		try
		{
			LuaScriptMgr.CheckArgsCount(L, 2);
			NDataLevelPackage obj = (NDataLevelPackage)LuaScriptMgr.GetNetObjectSelf(L, 1, "NDataLevelPackage");
			// GetVarObject hands the value at index 2 over as a plain object, so SetData gets
			// whatever Lua supplied, with no type check in this callback.
			System.Object arg0 = LuaScriptMgr.GetVarObject(L, 2);
			obj.SetData(arg0);
			return 0;
		}
		catch (Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int LevelIsComplete(IntPtr L)
	{
		try
		{
			// Self plus a level ID; the Boolean result reaches Lua as true or false.
			LuaScriptMgr.CheckArgsCount(L, 2);
			NDataLevelPackage obj = (NDataLevelPackage)LuaScriptMgr.GetNetObjectSelf(L, 1, "NDataLevelPackage");
			System.Int32 arg0 = (System.Int32)LuaScriptMgr.GetNumber(L, 2);
			System.Boolean o = obj.LevelIsComplete(arg0);
			LuaScriptMgr.Push(L, o);
			return 1;
		}
		catch (Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int LevelCompleteCount(IntPtr L)
	{
		try
		{
			// Only self is expected, because LevelCompleteCount takes no arguments.
			LuaScriptMgr.CheckArgsCount(L, 1);
			NDataLevelPackage obj = (NDataLevelPackage)LuaScriptMgr.GetNetObjectSelf(L, 1, "NDataLevelPackage");
			System.Int32 o = obj.LevelCompleteCount();
			LuaScriptMgr.Push(L, o);
			return 1;
		}
		catch (Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int LevelCompleteStarCount(IntPtr L)
	{
		try
		{
			// Unlike LevelCompleteCount, this method takes an ID after self, so the expected count
			// is 2.
			LuaScriptMgr.CheckArgsCount(L, 2);
			NDataLevelPackage obj = (NDataLevelPackage)LuaScriptMgr.GetNetObjectSelf(L, 1, "NDataLevelPackage");
			System.Int32 arg0 = (System.Int32)LuaScriptMgr.GetNumber(L, 2);
			System.Int32 o = obj.LevelCompleteStarCount(arg0);
			LuaScriptMgr.Push(L, o);
			return 1;
		}
		catch (Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetLevelData(IntPtr L)
	{
		try
		{
			LuaScriptMgr.CheckArgsCount(L, 2);
			NDataLevelPackage obj = (NDataLevelPackage)LuaScriptMgr.GetNetObjectSelf(L, 1, "NDataLevelPackage");
			System.Int32 arg0 = (System.Int32)LuaScriptMgr.GetNumber(L, 2);
			// The LevelData result is pushed with PushObject as a C# object.
			com.norbelio.common.proto.client.LevelData o = obj.GetLevelData(arg0);
			LuaScriptMgr.PushObject(L, o);
			return 1;
		}
		catch (Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int ReplaceLevelData(IntPtr L)
	{
		try
		{
			LuaScriptMgr.CheckArgsCount(L, 2);
			NDataLevelPackage obj = (NDataLevelPackage)LuaScriptMgr.GetNetObjectSelf(L, 1, "NDataLevelPackage");
			// The argument must be a LevelData, the same type GetLevelData returns, so a value
			// read from GetLevelData can be passed back in.
			com.norbelio.common.proto.client.LevelData arg0 = (com.norbelio.common.proto.client.LevelData)LuaScriptMgr.GetNetObject(L, 2, typeof(com.norbelio.common.proto.client.LevelData));
			obj.ReplaceLevelData(arg0);
			return 0;
		}
		catch (Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int IsChapterFinish(IntPtr L)
	{
		try
		{
			// Same call shape as the elite wrapper's IsChapterFinish: self plus a chapter number,
			// with a Boolean result.
			LuaScriptMgr.CheckArgsCount(L, 2);
			NDataLevelPackage obj = (NDataLevelPackage)LuaScriptMgr.GetNetObjectSelf(L, 1, "NDataLevelPackage");
			System.Int32 arg0 = (System.Int32)LuaScriptMgr.GetNumber(L, 2);
			System.Boolean o = obj.IsChapterFinish(arg0);
			LuaScriptMgr.Push(L, o);
			return 1;
		}
		catch (Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetCurLevelId(IntPtr L)
	{
		try
		{
			// Only self is on the stack; the current level ID is pushed as a number.
			LuaScriptMgr.CheckArgsCount(L, 1);
			NDataLevelPackage obj = (NDataLevelPackage)LuaScriptMgr.GetNetObjectSelf(L, 1, "NDataLevelPackage");
			System.Int32 o = obj.GetCurLevelId();
			LuaScriptMgr.Push(L, o);
			return 1;
		}
		catch (Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}
}
