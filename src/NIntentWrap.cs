/*
 * Exposes NIntent to Lua scripts. Register builds a table of name-to-callback pairs and hands it
 * to LuaScriptMgr.RegisterLib under the Lua name NIntent, with no fields. Each callback reads its
 * arguments from the Lua stack, with slot 1 as the NIntent instance for method calls, and forwards
 * them to the matching NIntent member. It then pushes any result and returns how many values it
 * pushed, following the Lua C function convention. Push chooses between overloads by checking
 * argument types, while the other callbacks fix the argument count and turn exceptions into a
 * pending exception with no results.
 */
using System;
using LuaInterface;

public class NIntentWrap
{
	/// <summary>
	/// Cached Type handed back by GetClassType, so Lua can obtain the wrapped .NET type.
	/// </summary>
	static Type classType = typeof(NIntent);

	public static void Register(IntPtr L)
	{
		// The Lua name New maps to _CreateNIntent while Create maps to the static NIntent.Create,
		// so these are two separate routes to an instance.
		LuaMethod[] regs = new LuaMethod[]
		{
			new LuaMethod("Push", Push),
			new LuaMethod("PushDouble", PushDouble),
			new LuaMethod("ChangeValue", ChangeValue),
			new LuaMethod("Remove", Remove),
			new LuaMethod("Value", Value),
			new LuaMethod("HaveKey", HaveKey),
			new LuaMethod("HaveValue", HaveValue),
			new LuaMethod("Clear", Clear),
			new LuaMethod("Count", Count),
			new LuaMethod("Create", Create),
			new LuaMethod("New", _CreateNIntent),
			new LuaMethod("GetClassType", GetClassType),
		};
		LuaField[] fields = new LuaField[]
		{
		};
		LuaScriptMgr.RegisterLib(L, "NIntent", typeof(NIntent), regs, fields, typeof(object));
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int _CreateNIntent(IntPtr L)
	{
		// Only a zero-argument call builds an instance; any argument makes New raise a Lua error
		// through luaL_error.
		int count = LuaDLL.lua_gettop(L);

		if (count == 0)
		{
			NIntent obj = new NIntent();
			LuaScriptMgr.PushObject(L, obj);
			return 1;
		}
		else
		{
			LuaDLL.luaL_error(L, "invalid arguments to method: NIntent.New");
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
	static int Push(IntPtr L)
	{
		int count = LuaDLL.lua_gettop(L);

		// The int signature is tested before the object one, so a third argument that passes the
		// int check reaches Push(object, int). For example, intent:Push("k", 5) takes this branch,
		// while intent:Push("k", "v") falls through to the next one.
		if (count == 3 && LuaScriptMgr.CheckTypes(L, 1, typeof(NIntent), typeof(System.Object), typeof(int)))
		{
			NIntent obj = (NIntent)LuaScriptMgr.GetNetObjectSelf(L, 1, "NIntent");
			System.Object arg0 = LuaScriptMgr.GetVarObject(L, 2);
			// lua_tonumber yields a double and the cast truncates toward zero, so 5.7 arrives as
			// 5.
			int arg1 = (int)LuaDLL.lua_tonumber(L, 3);
			obj.Push(arg0, arg1);
			return 0;
		}
		else if (count == 3 && LuaScriptMgr.CheckTypes(L, 1, typeof(NIntent), typeof(System.Object), typeof(System.Object)))
		{
			NIntent obj = (NIntent)LuaScriptMgr.GetNetObjectSelf(L, 1, "NIntent");
			System.Object arg0 = LuaScriptMgr.GetVarObject(L, 2);
			System.Object arg1 = LuaScriptMgr.GetVarObject(L, 3);
			obj.Push(arg0, arg1);
			return 0;
		}
		else
		{
			// Any other count or type mix, such as two or four arguments, raises a Lua error and
			// returns no results.
			LuaDLL.luaL_error(L, "invalid arguments to method: NIntent.Push");
			return 0;
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int PushDouble(IntPtr L)
	{
		try
		{
			// CheckArgsCount counts the receiver too, so 3 means self plus two values.
			LuaScriptMgr.CheckArgsCount(L, 3);
			NIntent obj = (NIntent)LuaScriptMgr.GetNetObjectSelf(L, 1, "NIntent");
			System.Object arg0 = LuaScriptMgr.GetVarObject(L, 2);
			System.Object arg1 = LuaScriptMgr.GetVarObject(L, 3);
			obj.PushDouble(arg0, arg1);
			return 0;
		}
		catch (Exception e)
		{
			// Exceptions from argument reading or from NIntent are not rethrown here; they go to
			// SetPendingException and the call returns zero results.
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int ChangeValue(IntPtr L)
	{
		try
		{
			LuaScriptMgr.CheckArgsCount(L, 3);
			NIntent obj = (NIntent)LuaScriptMgr.GetNetObjectSelf(L, 1, "NIntent");
			System.Object arg0 = LuaScriptMgr.GetVarObject(L, 2);
			System.Object arg1 = LuaScriptMgr.GetVarObject(L, 3);
			obj.ChangeValue(arg0, arg1);
			return 0;
		}
		catch (Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Remove(IntPtr L)
	{
		try
		{
			LuaScriptMgr.CheckArgsCount(L, 2);
			NIntent obj = (NIntent)LuaScriptMgr.GetNetObjectSelf(L, 1, "NIntent");
			System.Object arg0 = LuaScriptMgr.GetVarObject(L, 2);
			// The bool from NIntent.Remove goes back to Lua as the single return value.
			bool o = obj.Remove(arg0);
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
	static int Value(IntPtr L)
	{
		try
		{
			LuaScriptMgr.CheckArgsCount(L, 2);
			NIntent obj = (NIntent)LuaScriptMgr.GetNetObjectSelf(L, 1, "NIntent");
			System.Object arg0 = LuaScriptMgr.GetVarObject(L, 2);
			System.Object o = obj.Value(arg0);
			// PushVarObject is used because Value returns System.Object, unlike the bool and int
			// results that are pushed with Push.
			LuaScriptMgr.PushVarObject(L, o);
			return 1;
		}
		catch (Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int HaveKey(IntPtr L)
	{
		try
		{
			LuaScriptMgr.CheckArgsCount(L, 2);
			NIntent obj = (NIntent)LuaScriptMgr.GetNetObjectSelf(L, 1, "NIntent");
			System.Object arg0 = LuaScriptMgr.GetVarObject(L, 2);
			bool o = obj.HaveKey(arg0);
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
	static int HaveValue(IntPtr L)
	{
		try
		{
			LuaScriptMgr.CheckArgsCount(L, 2);
			NIntent obj = (NIntent)LuaScriptMgr.GetNetObjectSelf(L, 1, "NIntent");
			System.Object arg0 = LuaScriptMgr.GetVarObject(L, 2);
			bool o = obj.HaveValue(arg0);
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
	static int Clear(IntPtr L)
	{
		try
		{
			LuaScriptMgr.CheckArgsCount(L, 1);
			NIntent obj = (NIntent)LuaScriptMgr.GetNetObjectSelf(L, 1, "NIntent");
			obj.Clear();
			return 0;
		}
		catch (Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Count(IntPtr L)
	{
		try
		{
			LuaScriptMgr.CheckArgsCount(L, 1);
			NIntent obj = (NIntent)LuaScriptMgr.GetNetObjectSelf(L, 1, "NIntent");
			int o = obj.Count();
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
	static int Create(IntPtr L)
	{
		try
		{
			// Create is a static call, so no receiver slot is expected and any argument fails the
			// count check.
			LuaScriptMgr.CheckArgsCount(L, 0);
			NIntent o = NIntent.Create();
			LuaScriptMgr.PushObject(L, o);
			return 1;
		}
		catch (Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}
}
