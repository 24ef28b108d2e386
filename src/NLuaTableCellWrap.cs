/*
 * Exposes NLuaTableCell instances to Lua scripts: Register builds a method table and a property
 * table of static callbacks and hands both to LuaScriptMgr.RegisterLib, with NTableCell given as
 * the base type. Each callback reads its arguments from the Lua stack with self in slot 1, calls
 * the matching member of the cell, pushes any result and returns how many values it pushed.
 * Property accessors resolve self through GetCell, while the Push and Value methods check argument
 * counts first. Every callback catches managed exceptions and hands them to SetPendingException
 * instead of letting them cross back into native Lua code.
 */
using System;
using UnityEngine;
using LuaInterface;
using Object = UnityEngine.Object;

public class NLuaTableCellWrap
{
	/// <summary>
	/// Pushed by GetClassType so Lua code can obtain this System.Type.
	/// </summary>
	static Type classType = typeof(NLuaTableCell);

	public static void Register(IntPtr L)
	{
		// The strings are the keys Lua code uses; "__eq" is the Lua equality metamethod, so ==
		// between two cells in Lua runs Lua_Eq.
		LuaMethod[] regs = new LuaMethod[]
		{
			new LuaMethod("Push", Push),
			new LuaMethod("Value", Value),
			new LuaMethod("New", _CreateNLuaTableCell),
			new LuaMethod("GetClassType", GetClassType),
			new LuaMethod("__eq", Lua_Eq),
		};

		// Entries with a null setter (TreeRoot, GameObjectsMap and LuaInstanceIDs) are registered
		// with a getter only.
		LuaField[] fields = new LuaField[]
		{
			new LuaField("TableView", get_TableView, set_TableView),
			new LuaField("GameObjects", get_GameObjects, set_GameObjects),
			new LuaField("LuaScripts", get_LuaScripts, set_LuaScripts),
			new LuaField("m_treeRoot", get_m_treeRoot, set_m_treeRoot),
			new LuaField("TreeRoot", get_TreeRoot, null),
			new LuaField("GameObjectsMap", get_GameObjectsMap, null),
			new LuaField("LuaInstanceIDs", get_LuaInstanceIDs, null),
		};

		LuaScriptMgr.RegisterLib(L, "NLuaTableCell", typeof(NLuaTableCell), regs, fields, typeof(NTableCell));
	}

	/// <summary>
	/// Lua code cannot create cells, because calling New raises a Lua error. The
	/// MonoPInvokeCallback attribute marks each static callback for native invocation, which
	/// ahead-of-time compiled Mono builds need for delegates handed to native code.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int _CreateNLuaTableCell(IntPtr L)
	{
		LuaDLL.luaL_error(L, "NLuaTableCell class does not have a constructor function");
		return 0;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetClassType(IntPtr L)
	{
		LuaScriptMgr.Push(L, classType);
		return 1;
	}

	/// <summary>
	/// Shared lookup for property accessors: slot 1 holds self, which is cast to NLuaTableCell. A
	/// null result is reported as a Lua error whose text depends on the slot's Lua type. A plain
	/// table means the member was not found on a Lua-side object, and anything else is treated as
	/// indexing nil. A non-null object of another type makes the cast throw, and the caller's catch
	/// turns that into a pending exception.
	/// </summary>
	static NLuaTableCell GetCell(IntPtr L, string memberName)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		NLuaTableCell obj = (NLuaTableCell)o;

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
			NLuaTableCell obj = GetCell(L, "TableView");
			// The cast to UnityEngine.Object selects the Push overload that takes a Unity object.
			LuaScriptMgr.Push(L, (Object)obj.TableView);
			return 1;
		}
		catch (Exception e)
		{
			// The exception is stored rather than rethrown, and returning 0 tells Lua that nothing
			// was pushed.
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_GameObjects(IntPtr L)
	{
		try
		{
			NLuaTableCell obj = GetCell(L, "GameObjects");
			// The whole array goes through PushArray as the single result counted by return 1.
			LuaScriptMgr.PushArray(L, obj.GameObjects);
			return 1;
		}
		catch (Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_LuaScripts(IntPtr L)
	{
		try
		{
			NLuaTableCell obj = GetCell(L, "LuaScripts");
			LuaScriptMgr.PushArray(L, obj.LuaScripts);
			return 1;
		}
		catch (Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_m_treeRoot(IntPtr L)
	{
		try
		{
			NLuaTableCell obj = GetCell(L, "m_treeRoot");
			LuaScriptMgr.Push(L, (Object)obj.m_treeRoot);
			return 1;
		}
		catch (Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_TreeRoot(IntPtr L)
	{
		try
		{
			NLuaTableCell obj = GetCell(L, "TreeRoot");
			LuaScriptMgr.Push(L, (Object)obj.TreeRoot);
			return 1;
		}
		catch (Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_GameObjectsMap(IntPtr L)
	{
		try
		{
			NLuaTableCell obj = GetCell(L, "GameObjectsMap");
			// GameObjectsMap is pushed with PushObject as a general object, unlike the array
			// members, which use PushArray.
			LuaScriptMgr.PushObject(L, obj.GameObjectsMap);
			return 1;
		}
		catch (Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_LuaInstanceIDs(IntPtr L)
	{
		try
		{
			NLuaTableCell obj = GetCell(L, "LuaInstanceIDs");
			LuaScriptMgr.PushArray(L, obj.LuaInstanceIDs);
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
			NLuaTableCell obj = GetCell(L, "TableView");
			// Setters follow the __newindex calling order (table, key, value), so slot 2 is the
			// member name and the assigned value is read from slot 3. Setters push nothing, so
			// they return 0.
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
	static int set_GameObjects(IntPtr L)
	{
		try
		{
			NLuaTableCell obj = GetCell(L, "GameObjects");
			obj.GameObjects = LuaScriptMgr.GetArrayObject<GameObject>(L, 3);
			return 0;
		}
		catch (Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_LuaScripts(IntPtr L)
	{
		try
		{
			NLuaTableCell obj = GetCell(L, "LuaScripts");
			obj.LuaScripts = LuaScriptMgr.GetArrayObject<NLuaWidgetBase>(L, 3);
			return 0;
		}
		catch (Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_m_treeRoot(IntPtr L)
	{
		try
		{
			NLuaTableCell obj = GetCell(L, "m_treeRoot");
			obj.m_treeRoot = (NTreeRoot)LuaScriptMgr.GetUnityObject(L, 3, typeof(NTreeRoot));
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
			// Expects exactly self, key and value, as in cell:Push(key, value) from Lua. Unlike
			// the property accessors, this method fetches self with GetUnityObjectSelf and the
			// class name.
			LuaScriptMgr.CheckArgsCount(L, 3);
			NLuaTableCell obj = (NLuaTableCell)LuaScriptMgr.GetUnityObjectSelf(L, 1, "NLuaTableCell");
			string key = LuaScriptMgr.GetLuaString(L, 2);
			// The value is read as a plain object with no expected type before it is stored under
			// the key.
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
	static int Value(IntPtr L)
	{
		try
		{
			// Takes two arguments, self and key, as in cell:Value(key). The lookup result is
			// pushed with PushVarObject and counted by return 1.
			LuaScriptMgr.CheckArgsCount(L, 2);
			NLuaTableCell obj = (NLuaTableCell)LuaScriptMgr.GetUnityObjectSelf(L, 1, "NLuaTableCell");
			string key = LuaScriptMgr.GetLuaString(L, 2);
			object result = obj.Value(key);
			LuaScriptMgr.PushVarObject(L, result);
			return 1;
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
			// Both operands go through "as Object", so any value that is not a UnityEngine.Object
			// becomes null. The comparison then uses Unity's overloaded ==, under which a
			// destroyed object equals null. For example, comparing a destroyed cell with a
			// non-Unity value yields true.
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
