/*
 * Exposes NDataLevelElitePackage to Lua, registered with NDataLevelPackage as its base type. It
 * adds its own IsChapterFinish, a read-only levelType field, a zero-argument constructor and
 * GetClassType. Callbacks take self from index 1 and return the number of values they pushed.
 */
using System;
using LuaInterface;

public class NDataLevelElitePackageWrap
{
	public NDataLevelElitePackageWrap()
	{
	}
	private static System.Type classType = typeof(NDataLevelElitePackage);

	public static void Register(System.IntPtr L)
	{
		LuaMethod[] regs = new LuaMethod[]{
			new LuaMethod("IsChapterFinish", new LuaCSFunction(IsChapterFinish)),
			new LuaMethod("New", _CreateNDataLevelElitePackage),
			new LuaMethod("GetClassType", GetClassType),
		};
		LuaField[] fields = new LuaField[]{
			new LuaField("levelType", get_levelType, null),
		};

		LuaScriptMgr.RegisterLib(L, "NDataLevelElitePackage", typeof(NDataLevelElitePackage), regs, fields, typeof(NDataLevelPackage));
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int _CreateNDataLevelElitePackage(IntPtr L)
	{
		int count = LuaDLL.lua_gettop(L);

		if (count == 0)
		{
			NDataLevelElitePackage obj = new NDataLevelElitePackage();
			LuaScriptMgr.PushObject(L, obj);
			return 1;
		}
		else
		{
			LuaDLL.luaL_error(L, "invalid arguments to method: NDataLevelElitePackage.New");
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
	static int get_levelType(IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);
			NDataLevelElitePackage obj = (NDataLevelElitePackage)o;

			// A null object means index 1 was not a registered C# object; the error text tells a
			// Lua table that lacks this member apart from a nil receiver.
			if (obj == null)
			{
				LuaTypes types = LuaDLL.lua_type(L, 1);

				if (types == LuaTypes.LUA_TTABLE)
					LuaDLL.luaL_error(L, "unknown member name levelType");
				else
					LuaDLL.luaL_error(L, "attempt to index levelType on a nil value");
			}

			// Cast to Int32 so Lua receives levelType as a plain number.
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
	static int IsChapterFinish(IntPtr L)
	{
		try
		{
			// Self plus a chapter number; a fractional number is truncated before the call.
			LuaScriptMgr.CheckArgsCount(L, 2);
			NDataLevelElitePackage obj = (NDataLevelElitePackage)LuaScriptMgr.GetNetObjectSelf(L, 1, "NDataLevelElitePackage");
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

}
