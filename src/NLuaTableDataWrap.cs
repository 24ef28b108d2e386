/*
 * Exposes NLuaTableData instances to Lua and registers their callbacks through
 * LuaScriptMgr.RegisterLib with NTableData as the base type. It follows the same stack pattern as
 * the cell wrapper: self sits in slot 1, assigned property values come from slot 3, each return
 * value counts the pushed results, and exceptions go to SetPendingException. Besides Push and the
 * TableView property, Lua code can read InstanceID and attach Lua functions to named events with
 * RegisterEvent.
 */
using System;
using UnityEngine;
using LuaInterface;
using Object = UnityEngine.Object;

public class NLuaTableDataWrap
{
	static Type classType = typeof(NLuaTableData);

	public static void Register(IntPtr L)
	{
		LuaMethod[] regs = new LuaMethod[]
		{
			new LuaMethod("Push", Push),
			new LuaMethod("RegisterEvent", RegisterEvent),
			new LuaMethod("New", _CreateNLuaTableData),
			new LuaMethod("GetClassType", GetClassType),
			new LuaMethod("__eq", Lua_Eq),
		};

		// InstanceID has no setter and is registered for reading only.
		LuaField[] fields = new LuaField[]
		{
			new LuaField("TableView", get_TableView, set_TableView),
			new LuaField("InstanceID", get_InstanceID, null),
		};

		LuaScriptMgr.RegisterLib(L, "NLuaTableData", typeof(NLuaTableData), regs, fields, typeof(NTableData));
	}

	/// <summary>
	/// Lua code cannot construct NLuaTableData through New, because the call raises a Lua error.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int _CreateNLuaTableData(IntPtr L)
	{
		LuaDLL.luaL_error(L, "NLuaTableData class does not have a constructor function");
		return 0;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetClassType(IntPtr L)
	{
		LuaScriptMgr.Push(L, classType);
		return 1;
	}

	/// <summary>
	/// Same lookup as GetCell in the cell wrapper: a null self becomes a Lua error, worded as an
	/// unknown member when slot 1 is a table and as a nil index otherwise.
	/// </summary>
	static NLuaTableData GetData(IntPtr L, string memberName)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		NLuaTableData obj = (NLuaTableData)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name " + memberName);
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index " + memberName + " on a nil value");
			}
		}

		return obj;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_TableView(IntPtr L)
	{
		try
		{
			NLuaTableData obj = GetData(L, "TableView");
			LuaScriptMgr.Push(L, (Object)obj.TableView);
			return 1;
		}
		catch (Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_InstanceID(IntPtr L)
	{
		try
		{
			NLuaTableData obj = GetData(L, "InstanceID");
			// InstanceID is pushed through the Push overload picked by its declared type, without
			// the Object cast used for TableView.
			LuaScriptMgr.Push(L, obj.InstanceID);
			return 1;
		}
		catch (Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_TableView(IntPtr L)
	{
		try
		{
			NLuaTableData obj = GetData(L, "TableView");
			// Slot 3 holds the assigned value. GetUnityObject is given NTableView as the expected
			// type, and the result is cast to NTableView.
			obj.TableView = (NTableView)LuaScriptMgr.GetUnityObject(L, 3, typeof(NTableView));
			return 0;
		}
		catch (Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int Push(IntPtr L)
	{
		try
		{
			LuaScriptMgr.CheckArgsCount(L, 3);
			NLuaTableData obj = (NLuaTableData)LuaScriptMgr.GetUnityObjectSelf(L, 1, "NLuaTableData");
			string key = LuaScriptMgr.GetLuaString(L, 2);
			object value = LuaScriptMgr.GetVarObject(L, 3);
			obj.Push(key, value);
			return 0;
		}
		catch (Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int RegisterEvent(IntPtr L)
	{
		try
		{
			LuaScriptMgr.CheckArgsCount(L, 3);
			// Called as data:RegisterEvent(name, handler), which counts as three arguments
			// including self. The handler is read from slot 3 as a LuaFunction reference and
			// passed on with the event name.
			NLuaTableData obj = (NLuaTableData)LuaScriptMgr.GetUnityObjectSelf(L, 1, "NLuaTableData");
			string eventName = LuaScriptMgr.GetLuaString(L, 2);
			LuaFunction handler = LuaScriptMgr.GetLuaFunction(L, 3);
			obj.RegisterEvent(eventName, handler);
			return 0;
		}
		catch (Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int Lua_Eq(IntPtr L)
	{
		try
		{
			LuaScriptMgr.CheckArgsCount(L, 2);
			// Same equality rule as the cell wrapper: non-Unity operands become null, and Unity's
			// == treats destroyed objects as null.
			Object left = LuaScriptMgr.GetLuaObject(L, 1) as Object;
			Object right = LuaScriptMgr.GetLuaObject(L, 2) as Object;
			bool equal = left == right;
			LuaScriptMgr.Push(L, equal);
			return 1;
		}
		catch (Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}
}
