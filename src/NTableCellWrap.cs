/// <summary>
/// Exposes the NTableCell component to Lua with OnStart, DrawCell, CanDisable, GetClassType, an
/// __eq metamethod and a New that only raises an error. It is registered with
/// UnityEngine.MonoBehaviour as the last argument to RegisterLib. Each wrapper fetches the instance
/// from stack slot 1 with GetUnityObjectSelf and checks its exact argument count before calling
/// through.
/// </summary>
public class NTableCellWrap
{
	public NTableCellWrap()
	{
	}

	private static System.Type classType = typeof(NTableCell);

	public static void Register(System.IntPtr L)
	{
		LuaMethod[] reg = new LuaMethod[]
		{
			new LuaMethod("OnStart", OnStart),
			new LuaMethod("DrawCell", DrawCell),
			new LuaMethod("CanDisable", CanDisable),
			new LuaMethod("New", _CreateNTableCell),
			new LuaMethod("GetClassType", GetClassType),
			new LuaMethod("__eq", Lua_Eq),
		};

		LuaField[] fields = new LuaField[] 
		{
		};

		LuaScriptMgr.RegisterLib(L, "NTableCell", typeof(NTableCell), reg, fields, typeof(UnityEngine.MonoBehaviour));
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int _CreateNTableCell(System.IntPtr L)
	{
		// Because New always raises this error, Lua scripts can use only NTableCell instances
		// passed to them from .NET.
		LuaInterface.LuaDLL.luaL_error(L, "NTableCell class does not have a constructor function");
		return 0;
	}


	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int GetClassType(System.IntPtr L)
	{
		LuaScriptMgr.Push(L, classType);
		return 1;
	}


	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int OnStart(System.IntPtr L)
	{
		try
		{
			LuaScriptMgr.CheckArgsCount(L, 1);
			NTableCell obj = (NTableCell)LuaScriptMgr.GetUnityObjectSelf(L, 1, "NTableCell");
			obj.OnStart();
			return 0;
		}
		catch (System.Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int DrawCell(System.IntPtr L)
	{
		try
		{
			LuaScriptMgr.CheckArgsCount(L, 3);
			NTableCell obj = (NTableCell)LuaScriptMgr.GetUnityObjectSelf(L, 1, "NTableCell");
			int arg0 = (int)LuaScriptMgr.GetNumber(L, 2);
			// The third slot is read as a plain object by GetVarObject, with no type check in this
			// wrapper.
			object arg1 = LuaScriptMgr.GetVarObject(L, 3);
			obj.DrawCell(arg0, arg1);
			return 0;
		}
		catch (System.Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int CanDisable(System.IntPtr L)
	{
		try
		{
			LuaScriptMgr.CheckArgsCount(L, 1);
			NTableCell obj = (NTableCell)LuaScriptMgr.GetUnityObjectSelf(L, 1, "NTableCell");
			bool o = obj.CanDisable();
			LuaScriptMgr.Push(L, o);
			return 1;
		}
		catch (System.Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	/// <summary>
	/// Registered as __eq, so Lua's == between two values with this metatable calls this function.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int Lua_Eq(System.IntPtr L)
	{
		try
		{
			LuaScriptMgr.CheckArgsCount(L, 2);
			// The as cast yields null for a value that is not a UnityEngine.Object instead of
			// throwing.
			UnityEngine.Object obj1 = LuaScriptMgr.GetLuaObject(L, 1) as UnityEngine.Object;			
			UnityEngine.Object obj2 = LuaScriptMgr.GetLuaObject(L, 2) as UnityEngine.Object;			
			// UnityEngine.Object overloads ==, so a destroyed object also compares equal to null
			// here.
			bool o = obj1 == obj2;
			LuaScriptMgr.Push(L, o);
			return 1;
		}
		catch (System.Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}
}
