/*
 * Exposes the NTableView component to Lua scripts: Register builds a table of method callbacks and
 * a table of field accessors and hands both to LuaScriptMgr under the name NTableView. Each
 * callback reads its arguments from the Lua stack, calls the matching NTableView member, pushes
 * any result and returns how many values it pushed. Field getters and setters find their target
 * through GetFieldTarget. Method wrappers first check the argument count, then fetch self with
 * GetUnityObjectSelf. Exceptions are caught and stored on the Lua runtime as pending exceptions
 * instead of escaping the native callback.
 */
using LuaInterface;

public class NTableViewWrap
{
	/// <summary>
	/// Cached Type object that GetClassType pushes back to Lua.
	/// </summary>
	private static System.Type classType = typeof(NTableView);

	public static void Register(System.IntPtr L)
	{
		// Each entry maps a Lua-visible name to a static callback. New is bound to a callback that
		// only raises an error, and __eq installs Lua_Eq as the equality metamethod.
		LuaMethod[] regs = new LuaMethod[]
		{
			new LuaMethod("UseCellByIndex", UseCellByIndex),
			new LuaMethod("GetAllUseCell", GetAllUseCell),
			new LuaMethod("Init", Init),
			new LuaMethod("ScrollResetPosition", ScrollResetPosition),
			new LuaMethod("ReloadTable", ReloadTable),
			new LuaMethod("MoveTo", MoveTo),
			new LuaMethod("TableHeightChange", TableHeightChange),
			new LuaMethod("TableChange", TableChange),
			new LuaMethod("UpdateDrawCell", UpdateDrawCell),
			new LuaMethod("VisibleCellCount", VisibleCellCount),
			new LuaMethod("ScrollViewToIndex", ScrollViewToIndex),
			new LuaMethod("IsVisible", IsVisible),
			new LuaMethod("New", _CreateNTableView),
			new LuaMethod("GetClassType", GetClassType),
			new LuaMethod("__eq", Lua_Eq),
		};

		// Each field pairs a getter with a setter. TotalSize passes null as its setter, so Lua can
		// read it but has no setter callback for assignments.
		LuaField[] fields = new LuaField[]
		{
			new LuaField("m_useDynamicObject", get_m_useDynamicObject, set_m_useDynamicObject),
			new LuaField("m_arragement", get_m_arragement, set_m_arragement),
			new LuaField("m_scrollView", get_m_scrollView, set_m_scrollView),
			new LuaField("m_panel", get_m_panel, set_m_panel),
			new LuaField("m_tableData", get_m_tableData, set_m_tableData),
			new LuaField("m_topMark", get_m_topMark, set_m_topMark),
			new LuaField("m_downMark", get_m_downMark, set_m_downMark),
			new LuaField("TotalSize", get_TotalSize, null),
		};

		LuaScriptMgr.RegisterLib(L, "NTableView", typeof(NTableView), regs, fields, typeof(UnityEngine.MonoBehaviour));
	}

	/// <summary>
	/// MonoPInvokeCallback marks the static method as callable from native code, which
	/// ahead-of-time compiled Mono targets need for delegates handed to the Lua library. Here
	/// creation from Lua is refused with a Lua error.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int _CreateNTableView(System.IntPtr L)
	{
		LuaDLL.luaL_error(L, "NTableView class does not have a constructor function");
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetClassType(System.IntPtr L)
	{
		LuaScriptMgr.Push(L, classType);
		return 1;
	}

	/// <summary>
	/// Resolves the object at stack slot 1 for a field access. When that value is not an
	/// NTableView, the error text depends on what Lua passed: a plain Lua table gets "unknown
	/// member name", and anything else, such as nil, gets "attempt to index ... on a nil value".
	/// </summary>
	static NTableView GetFieldTarget(System.IntPtr L, string memberName)
	{
		// GetLuaObject looks up the C# object behind slot 1. The explicit cast throws if the
		// object is some other C# type, and the caller's catch then records that exception.
		NTableView obj = (NTableView)LuaScriptMgr.GetLuaObject(L, 1);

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

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_m_useDynamicObject(System.IntPtr L)
	{
		try
		{
			NTableView obj = GetFieldTarget(L, "m_useDynamicObject");
			// Getters return 1 because exactly one value, the field, is pushed.
			LuaScriptMgr.Push(L, obj.m_useDynamicObject);
			return 1;
		}
		catch (System.Exception e)
		{
			// The exception is parked with SetPendingException rather than thrown through the
			// native Lua call, and returning 0 reports that no values were pushed. Every callback
			// below ends the same way.
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_m_arragement(System.IntPtr L)
	{
		try
		{
			NTableView obj = GetFieldTarget(L, "m_arragement");
			// Casting to System.Enum selects the Push overload for enums rather than one for plain
			// numbers.
			LuaScriptMgr.Push(L, (System.Enum)obj.m_arragement);
			return 1;
		}
		catch (System.Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_m_scrollView(System.IntPtr L)
	{
		try
		{
			NTableView obj = GetFieldTarget(L, "m_scrollView");
			// The cast to UnityEngine.Object picks the Push overload for Unity objects. The same
			// cast is used for every Unity-typed field and for the cell returned by
			// UseCellByIndex.
			LuaScriptMgr.Push(L, (UnityEngine.Object)obj.m_scrollView);
			return 1;
		}
		catch (System.Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_m_panel(System.IntPtr L)
	{
		try
		{
			NTableView obj = GetFieldTarget(L, "m_panel");
			LuaScriptMgr.Push(L, (UnityEngine.Object)obj.m_panel);
			return 1;
		}
		catch (System.Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_m_tableData(System.IntPtr L)
	{
		try
		{
			NTableView obj = GetFieldTarget(L, "m_tableData");
			LuaScriptMgr.Push(L, (UnityEngine.Object)obj.m_tableData);
			return 1;
		}
		catch (System.Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_m_topMark(System.IntPtr L)
	{
		try
		{
			NTableView obj = GetFieldTarget(L, "m_topMark");
			LuaScriptMgr.Push(L, (UnityEngine.Object)obj.m_topMark);
			return 1;
		}
		catch (System.Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_m_downMark(System.IntPtr L)
	{
		try
		{
			NTableView obj = GetFieldTarget(L, "m_downMark");
			LuaScriptMgr.Push(L, (UnityEngine.Object)obj.m_downMark);
			return 1;
		}
		catch (System.Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_TotalSize(System.IntPtr L)
	{
		try
		{
			NTableView obj = GetFieldTarget(L, "TotalSize");
			LuaScriptMgr.Push(L, obj.TotalSize);
			return 1;
		}
		catch (System.Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_m_useDynamicObject(System.IntPtr L)
	{
		try
		{
			NTableView obj = GetFieldTarget(L, "m_useDynamicObject");
			// In a field assignment from Lua, slot 1 holds the object, slot 2 the member name and
			// slot 3 the new value. That is why every setter reads slot 3 and returns 0 without
			// pushing anything.
			obj.m_useDynamicObject = LuaScriptMgr.GetBoolean(L, 3);
			return 0;
		}
		catch (System.Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_m_arragement(System.IntPtr L)
	{
		try
		{
			NTableView obj = GetFieldTarget(L, "m_arragement");
			// The number is cast to int first, truncating toward zero (2.9 becomes 2, -1.5 becomes
			// -1), and that int is then cast to EArragement.
			obj.m_arragement = (NTableView.EArragement)(int)LuaScriptMgr.GetNumber(L, 3);
			return 0;
		}
		catch (System.Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_m_scrollView(System.IntPtr L)
	{
		try
		{
			NTableView obj = GetFieldTarget(L, "m_scrollView");
			// GetUnityObject is given the expected type so the stack value is fetched as a
			// UIScrollView. The remaining Unity-typed setters follow the same pattern, each with
			// its own type.
			obj.m_scrollView = (UIScrollView)LuaScriptMgr.GetUnityObject(L, 3, typeof(UIScrollView));
			return 0;
		}
		catch (System.Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_m_panel(System.IntPtr L)
	{
		try
		{
			NTableView obj = GetFieldTarget(L, "m_panel");
			obj.m_panel = (UIPanel)LuaScriptMgr.GetUnityObject(L, 3, typeof(UIPanel));
			return 0;
		}
		catch (System.Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_m_tableData(System.IntPtr L)
	{
		try
		{
			NTableView obj = GetFieldTarget(L, "m_tableData");
			obj.m_tableData = (NTableData)LuaScriptMgr.GetUnityObject(L, 3, typeof(NTableData));
			return 0;
		}
		catch (System.Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_m_topMark(System.IntPtr L)
	{
		try
		{
			NTableView obj = GetFieldTarget(L, "m_topMark");
			obj.m_topMark = (UnityEngine.GameObject)LuaScriptMgr.GetUnityObject(L, 3, typeof(UnityEngine.GameObject));
			return 0;
		}
		catch (System.Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_m_downMark(System.IntPtr L)
	{
		try
		{
			NTableView obj = GetFieldTarget(L, "m_downMark");
			obj.m_downMark = (UnityEngine.GameObject)LuaScriptMgr.GetUnityObject(L, 3, typeof(UnityEngine.GameObject));
			return 0;
		}
		catch (System.Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int UseCellByIndex(System.IntPtr L)
	{
		try
		{
			// The count includes self, so 2 means the table view plus one index argument. The same
			// rule applies to every method wrapper below.
			LuaScriptMgr.CheckArgsCount(L, 2);
			NTableView obj = (NTableView)LuaScriptMgr.GetUnityObjectSelf(L, 1, "NTableView");
			// Lua numbers are doubles, so the (int) cast truncates: an index of 3.7 arrives as 3.
			// MoveTo, ScrollViewToIndex and IsVisible convert their index the same way.
			int index = (int)LuaScriptMgr.GetNumber(L, 2);
			NTableCell cell = obj.UseCellByIndex(index);
			LuaScriptMgr.Push(L, (UnityEngine.Object)cell);
			return 1;
		}
		catch (System.Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetAllUseCell(System.IntPtr L)
	{
		try
		{
			LuaScriptMgr.CheckArgsCount(L, 1);
			NTableView obj = (NTableView)LuaScriptMgr.GetUnityObjectSelf(L, 1, "NTableView");
			System.Collections.Generic.Dictionary<int, NTableCell> cells = obj.GetAllUseCell();
			// The dictionary of cells goes through PushObject, the general object path, not a
			// Unity-object overload, so Lua receives it as one value.
			LuaScriptMgr.PushObject(L, cells);
			return 1;
		}
		catch (System.Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Init(System.IntPtr L)
	{
		try
		{
			LuaScriptMgr.CheckArgsCount(L, 1);
			NTableView obj = (NTableView)LuaScriptMgr.GetUnityObjectSelf(L, 1, "NTableView");
			// Wrappers for methods with no return value report zero results after the call.
			obj.Init();
			return 0;
		}
		catch (System.Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int ScrollResetPosition(System.IntPtr L)
	{
		try
		{
			LuaScriptMgr.CheckArgsCount(L, 1);
			NTableView obj = (NTableView)LuaScriptMgr.GetUnityObjectSelf(L, 1, "NTableView");
			obj.ScrollResetPosition();
			return 0;
		}
		catch (System.Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int ReloadTable(System.IntPtr L)
	{
		try
		{
			LuaScriptMgr.CheckArgsCount(L, 1);
			NTableView obj = (NTableView)LuaScriptMgr.GetUnityObjectSelf(L, 1, "NTableView");
			obj.ReloadTable();
			return 0;
		}
		catch (System.Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int MoveTo(System.IntPtr L)
	{
		try
		{
			LuaScriptMgr.CheckArgsCount(L, 2);
			NTableView obj = (NTableView)LuaScriptMgr.GetUnityObjectSelf(L, 1, "NTableView");
			int index = (int)LuaScriptMgr.GetNumber(L, 2);
			obj.MoveTo(index);
			return 0;
		}
		catch (System.Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int TableHeightChange(System.IntPtr L)
	{
		try
		{
			LuaScriptMgr.CheckArgsCount(L, 1);
			NTableView obj = (NTableView)LuaScriptMgr.GetUnityObjectSelf(L, 1, "NTableView");
			obj.TableHeightChange();
			return 0;
		}
		catch (System.Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int TableChange(System.IntPtr L)
	{
		try
		{
			LuaScriptMgr.CheckArgsCount(L, 1);
			NTableView obj = (NTableView)LuaScriptMgr.GetUnityObjectSelf(L, 1, "NTableView");
			obj.TableChange();
			return 0;
		}
		catch (System.Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int UpdateDrawCell(System.IntPtr L)
	{
		try
		{
			LuaScriptMgr.CheckArgsCount(L, 1);
			NTableView obj = (NTableView)LuaScriptMgr.GetUnityObjectSelf(L, 1, "NTableView");
			obj.UpdateDrawCell();
			return 0;
		}
		catch (System.Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int VisibleCellCount(System.IntPtr L)
	{
		try
		{
			LuaScriptMgr.CheckArgsCount(L, 1);
			NTableView obj = (NTableView)LuaScriptMgr.GetUnityObjectSelf(L, 1, "NTableView");
			int count = obj.VisibleCellCount();
			// The int count goes back to Lua as a single number result.
			LuaScriptMgr.Push(L, count);
			return 1;
		}
		catch (System.Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int ScrollViewToIndex(System.IntPtr L)
	{
		try
		{
			LuaScriptMgr.CheckArgsCount(L, 2);
			NTableView obj = (NTableView)LuaScriptMgr.GetUnityObjectSelf(L, 1, "NTableView");
			int index = (int)LuaScriptMgr.GetNumber(L, 2);
			obj.ScrollViewToIndex(index);
			return 0;
		}
		catch (System.Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int IsVisible(System.IntPtr L)
	{
		try
		{
			LuaScriptMgr.CheckArgsCount(L, 2);
			NTableView obj = (NTableView)LuaScriptMgr.GetUnityObjectSelf(L, 1, "NTableView");
			int index = (int)LuaScriptMgr.GetNumber(L, 2);
			bool visible = obj.IsVisible(index);
			// The bool result is pushed as one Lua boolean.
			LuaScriptMgr.Push(L, visible);
			return 1;
		}
		catch (System.Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	/// <summary>
	/// Backs the __eq metamethod registered for NTableView values.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Lua_Eq(System.IntPtr L)
	{
		try
		{
			LuaScriptMgr.CheckArgsCount(L, 2);
			// The as-casts turn any operand that is not a UnityEngine.Object into null instead of
			// throwing.
			UnityEngine.Object left = LuaScriptMgr.GetLuaObject(L, 1) as UnityEngine.Object;
			UnityEngine.Object right = LuaScriptMgr.GetLuaObject(L, 2) as UnityEngine.Object;
			// This uses Unity's overloaded == on UnityEngine.Object, which also treats a destroyed
			// object as equal to null. For example, two operands that both fail the cast compare
			// as null == null and give true, and a destroyed view compared with a non-Unity value
			// also gives true.
			bool equal = left == right;
			LuaScriptMgr.Push(L, equal);
			return 1;
		}
		catch (System.Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}
}
