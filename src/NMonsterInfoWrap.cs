/*
 * Exposes NMonsterInfo to Lua with a zero-argument New, GetClassType and three read-only array
 * fields, registered with NActorInfo as the base type. Each field getter takes the object from
 * stack slot 1 and raises a Lua error naming the field when that slot yields no object. Otherwise
 * it pushes the field's array through PushArray. Exceptions, including a failed cast when slot 1
 * holds another C# type, become a pending exception, and the getter returns zero results.
 */
using System;
using LuaInterface;

public class NMonsterInfoWrap
{
	public NMonsterInfoWrap()
	{
	}

	static System.Type classType = typeof(NMonsterInfo);

	public static void Register(IntPtr L)
	{
		LuaMethod[] regs = new LuaMethod[]{
			new LuaMethod("New", _CreateNMonsterInfo),
			new LuaMethod("GetClassType", GetClassType),
		};

		LuaField[] fields = new LuaField[]{
			new LuaField("FSkillCDs", get_FSkillCDs, null),
			new LuaField("FSkillIcons", get_FSkillIcons, null),
			new LuaField("FSkillIDs", get_FSkillIDs, null),
		};

		LuaScriptMgr.RegisterLib(L, "NMonsterInfo", typeof(NMonsterInfo), regs, fields, typeof(NActorInfo));
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int _CreateNMonsterInfo(IntPtr L)
	{
		int count = LuaDLL.lua_gettop(L);

		if (count == 0)
		{
			NMonsterInfo obj = new NMonsterInfo();
			LuaScriptMgr.PushObject(L, obj);
			return 1;
		}
		else
		{
			LuaDLL.luaL_error(L, "invalid arguments to method: NMonsterInfo.New");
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
	static int get_FSkillCDs(IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);
			NMonsterInfo obj = (NMonsterInfo)o;

			if (obj == null)
			{
				// A table at slot 1 gets the unknown-member message. Any other Lua type, such as
				// nil, gets the nil-index message.
				LuaTypes t = LuaDLL.lua_type(L, 1);

				if (t == LuaTypes.LUA_TTABLE)
				{
					LuaDLL.luaL_error(L, "unknown member name FSkillCDs");
				}
				else
				{
					LuaDLL.luaL_error(L, "attempt to index FSkillCDs on a nil value");
				}
			}

			// The whole array goes to PushArray in one call, and the getter reports one result.
			LuaScriptMgr.PushArray(L, obj.FSkillCDs);
			return 1;
		}
		catch(Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_FSkillIcons(IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);
			NMonsterInfo obj = (NMonsterInfo)o;

			if (obj == null)
			{
				LuaTypes t = LuaDLL.lua_type(L, 1);

				if (t == LuaTypes.LUA_TTABLE)
				{
					LuaDLL.luaL_error(L, "unknown member name FSkillIcons");
				}
				else
				{
					LuaDLL.luaL_error(L, "attempt to index FSkillIcons on a nil value");
				}
			}

			LuaScriptMgr.PushArray(L, obj.FSkillIcons);
			return 1;
		}
		catch(Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_FSkillIDs(IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);
			NMonsterInfo obj = (NMonsterInfo)o;

			if (obj == null)
			{
				LuaTypes t = LuaDLL.lua_type(L, 1);

				if (t == LuaTypes.LUA_TTABLE)
				{
					LuaDLL.luaL_error(L, "unknown member name FSkillIDs");
				}
				else
				{
					LuaDLL.luaL_error(L, "attempt to index FSkillIDs on a nil value");
				}
			}

			LuaScriptMgr.PushArray(L, obj.FSkillIDs);
			return 1;
		}
		catch(Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}
}
