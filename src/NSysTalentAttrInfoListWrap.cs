/*
 * Exposes NSysTalentAttrInfoList to Lua, registered with NData<NSysTalentAttrInfo> as its base
 * type and with FileName as its only field. Scripts create a list with New and pass a string to
 * Load. They can then fetch entries through GetSysTalentAttrInfoByType, which hands back an
 * ArrayList. FileName can be read and assigned as a field, while GetFileName and GetElementTagName
 * return strings computed by the object. An exception inside any instance callback is stored with
 * SetPendingException rather than escaping across the Lua boundary.
 */
using System;
using LuaInterface;

public class NSysTalentAttrInfoListWrap
{
	public static void Register(IntPtr L)
	{
		LuaMethod[] regs = new LuaMethod[]
		{
			new LuaMethod("GetSysTalentAttrInfoByType", GetSysTalentAttrInfoByType),
			new LuaMethod("GetFileName", GetFileName),
			new LuaMethod("GetElementTagName", GetElementTagName),
			new LuaMethod("Load", Load),
			new LuaMethod("New", _CreateNSysTalentAttrInfoList),
			new LuaMethod("GetClassType", GetClassType),
		};

		LuaField[] fields = new LuaField[]
		{
			new LuaField("FileName", get_FileName, set_FileName),
		};

		LuaScriptMgr.RegisterLib(L, "NSysTalentAttrInfoList", typeof(NSysTalentAttrInfoList), regs, fields, typeof(NData<NSysTalentAttrInfo>));
	}

	/// <summary>
	/// Only a zero-argument call creates a list, and any argument makes it raise an error naming
	/// NSysTalentAttrInfoList.New.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int _CreateNSysTalentAttrInfoList(IntPtr L)
	{
		int count = LuaDLL.lua_gettop(L);

		if (count == 0)
		{
			NSysTalentAttrInfoList obj = new NSysTalentAttrInfoList();
			LuaScriptMgr.PushObject(L, obj);
			return 1;
		}
		else
		{
			LuaDLL.luaL_error(L, "invalid arguments to method: NSysTalentAttrInfoList.New");
		}

		return 0;
	}

	/// <summary>
	/// Push the type of NSysTalentAttrInfoList class to stack
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetClassType(IntPtr L)
	{
		LuaScriptMgr.Push(L, classType);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_FileName(IntPtr L)
	{
		try
		{
			// The object is read from slot 1 and cast. If slot 1 holds some other object type, the
			// cast throws InvalidCastException, which the catch turns into a pending exception.
			object o = LuaScriptMgr.GetLuaObject(L, 1);
			NSysTalentAttrInfoList obj = (NSysTalentAttrInfoList)o;

			// When slot 1 yields no object, its Lua type picks the message: a table gives "unknown
			// member name FileName", and any other value gives the nil-index message.
			if (obj == null)
			{
				LuaTypes types = LuaDLL.lua_type(L, 1);

				if (types == LuaTypes.LUA_TTABLE)
				{
					LuaDLL.luaL_error(L, "unknown member name FileName");
				}
				else
				{
					LuaDLL.luaL_error(L, "attempt to index FileName on a nil value");
				}
			}

			LuaScriptMgr.Push(L, obj.FileName);
			return 1;
		}
		catch (Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_FileName(IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);
			NSysTalentAttrInfoList obj = (NSysTalentAttrInfoList)o;

			if (obj == null)
			{
				LuaTypes types = LuaDLL.lua_type(L, 1);

				if (types == LuaTypes.LUA_TTABLE)
				{
					LuaDLL.luaL_error(L, "unknown member name FileName");
				}
				else
				{
					LuaDLL.luaL_error(L, "attempt to index FileName on a nil value");
				}
			}

			// The new value is read from slot 3 as a string, with the object in slot 1; slot 2 is
			// not read here.
			obj.FileName = LuaScriptMgr.GetString(L, 3);
			return 0;
		}
		catch (Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetSysTalentAttrInfoByType(IntPtr L)
	{
		try
		{
			LuaScriptMgr.CheckArgsCount(L, 2);
			NSysTalentAttrInfoList obj = (NSysTalentAttrInfoList)LuaScriptMgr.GetNetObjectSelf(L, 1, "NSysTalentAttrInfoList");
			string arg0 = LuaScriptMgr.GetLuaString(L, 2);
			// The ArrayList goes out through PushObject as a single value, however many entries it
			// holds.
			System.Collections.ArrayList o = obj.GetSysTalentAttrInfoByType(arg0);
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
	static int GetFileName(IntPtr L)
	{
		try
		{
			// The count of one is the instance alone, so this is called as list:GetFileName() with
			// no arguments.
			LuaScriptMgr.CheckArgsCount(L, 1);
			NSysTalentAttrInfoList obj = (NSysTalentAttrInfoList)LuaScriptMgr.GetNetObjectSelf(L, 1, "NSysTalentAttrInfoList");
			string o = obj.GetFileName();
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
	static int GetElementTagName(IntPtr L)
	{
		try
		{
			LuaScriptMgr.CheckArgsCount(L, 1);
			NSysTalentAttrInfoList obj = (NSysTalentAttrInfoList)LuaScriptMgr.GetNetObjectSelf(L, 1, "NSysTalentAttrInfoList");
			string o = obj.GetElementTagName();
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
	static int Load(IntPtr L)
	{
		try
		{
			LuaScriptMgr.CheckArgsCount(L, 2);
			NSysTalentAttrInfoList obj = (NSysTalentAttrInfoList)LuaScriptMgr.GetNetObjectSelf(L, 1, "NSysTalentAttrInfoList");
			// Slot 2 is read as a string and passed as-is to Load. Nothing is pushed back, so the
			// call yields no values.
			string arg0 = LuaScriptMgr.GetLuaString(L, 2);
			obj.Load(arg0);
			return 0;
		}
		catch (Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	static Type classType = typeof(NSysTalentAttrInfoList);
}
