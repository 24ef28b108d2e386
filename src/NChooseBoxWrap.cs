/*
 * Exposes the NChooseBox component to Lua scripts through the LuaInterface binding layer. Register
 * builds a table of callable methods and a table of property accessors, then passes both to
 * LuaScriptMgr.RegisterLib under the name "NChooseBox" with MonoBehaviour as the base type. Each
 * callback reads its arguments from the Lua stack, resolves the component at index 1, calls into
 * it, and pushes any result. The return value is the number of values pushed. Exceptions are
 * stored with SetPendingException and the callback returns 0, so they are not thrown out of the
 * callback into the native Lua caller.
 */
using System;
using UnityEngine;
using LuaInterface;

public class NChooseBoxWrap
{
	/// <summary>
	/// Cached Type object that GetClassType pushes back to Lua on each call.
	/// </summary>
	static Type classType = typeof(NChooseBox);

	public static void Register(IntPtr L)
	{
		// Each entry maps a Lua-visible name to its static callback. "__eq" is the Lua metamethod
		// used by the == operator on two NChooseBox values.
		LuaMethod[] regs = new LuaMethod[]
		{
			new LuaMethod("GetNowIndex", GetNowIndex),
			new LuaMethod("GetNowText", GetNowText),
			new LuaMethod("SetCurrentIndex", SetCurrentIndex),
			new LuaMethod("InitList", InitList),
			new LuaMethod("AddText", AddText),
			new LuaMethod("OnLeft", OnLeft),
			new LuaMethod("OnRight", OnRight),
			new LuaMethod("New", _CreateNChooseBox),
			new LuaMethod("GetClassType", GetClassType),
			new LuaMethod("__eq", Lua_Eq),
		};

		// Each field pairs a getter, which reads self at stack index 1, with a setter, which reads
		// the new value at stack index 3 after self and the key.
		LuaField[] fields = new LuaField[]
		{
			new LuaField("showText", get_showText, set_showText),
			new LuaField("leftBtn", get_leftBtn, set_leftBtn),
			new LuaField("rightBtn", get_rightBtn, set_rightBtn),
		};

		LuaScriptMgr.RegisterLib(L, "NChooseBox", typeof(NChooseBox), regs, fields, typeof(MonoBehaviour));
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int _CreateNChooseBox(IntPtr L)
	{
		// Scripts cannot create an NChooseBox with New. Calling it raises a Lua error with this
		// message instead of building a component.
		LuaDLL.luaL_error(L, "NChooseBox class does not have a constructor function");
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetClassType(IntPtr L)
	{
		LuaScriptMgr.Push(L, classType);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_showText(IntPtr L)
	{
		try
		{
			// The cast returns null when index 1 holds nil, but throws when it holds an object of
			// some other type. The catch block then turns that throw into a pending exception.
			object o = LuaScriptMgr.GetLuaObject(L, 1);
			NChooseBox obj = (NChooseBox)o;

			if (obj == null)
			{
				// The error text depends on the Lua type: a table at index 1 means an unknown
				// member was looked up on a table, and anything else is reported as indexing a nil
				// value.
				LuaTypes types = LuaDLL.lua_type(L, 1);

				if (types == LuaTypes.LUA_TTABLE)
				{
					LuaDLL.luaL_error(L, "unknown member name showText");
				}
				else
				{
					LuaDLL.luaL_error(L, "attempt to index showText on a nil value");
				}
			}

			LuaScriptMgr.Push(L, obj.showText);
			return 1;
		}
		catch (Exception e)
		{
			// Storing the exception and returning 0 lets the Lua side report the failure instead
			// of it escaping the callback.
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_leftBtn(IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);
			NChooseBox obj = (NChooseBox)o;

			if (obj == null)
			{
				LuaTypes types = LuaDLL.lua_type(L, 1);

				if (types == LuaTypes.LUA_TTABLE)
				{
					LuaDLL.luaL_error(L, "unknown member name leftBtn");
				}
				else
				{
					LuaDLL.luaL_error(L, "attempt to index leftBtn on a nil value");
				}
			}

			LuaScriptMgr.Push(L, obj.leftBtn);
			return 1;
		}
		catch (Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_rightBtn(IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);
			NChooseBox obj = (NChooseBox)o;

			if (obj == null)
			{
				LuaTypes types = LuaDLL.lua_type(L, 1);

				if (types == LuaTypes.LUA_TTABLE)
				{
					LuaDLL.luaL_error(L, "unknown member name rightBtn");
				}
				else
				{
					LuaDLL.luaL_error(L, "attempt to index rightBtn on a nil value");
				}
			}

			LuaScriptMgr.Push(L, obj.rightBtn);
			return 1;
		}
		catch (Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_showText(IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);
			NChooseBox obj = (NChooseBox)o;

			if (obj == null)
			{
				LuaTypes types = LuaDLL.lua_type(L, 1);

				if (types == LuaTypes.LUA_TTABLE)
				{
					LuaDLL.luaL_error(L, "unknown member name showText");
				}
				else
				{
					LuaDLL.luaL_error(L, "attempt to index showText on a nil value");
				}
			}

			// The value sits at index 3 because the setter receives self, the key and then the
			// value. GetUnityObject converts it to a UILabel.
			obj.showText = (UILabel)LuaScriptMgr.GetUnityObject(L, 3, typeof(UILabel));
			return 0;
		}
		catch (Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_leftBtn(IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);
			NChooseBox obj = (NChooseBox)o;

			if (obj == null)
			{
				LuaTypes types = LuaDLL.lua_type(L, 1);

				if (types == LuaTypes.LUA_TTABLE)
				{
					LuaDLL.luaL_error(L, "unknown member name leftBtn");
				}
				else
				{
					LuaDLL.luaL_error(L, "attempt to index leftBtn on a nil value");
				}
			}

			// Same three-slot layout as showText, converted to a UIButton. set_rightBtn follows
			// the same pattern.
			obj.leftBtn = (UIButton)LuaScriptMgr.GetUnityObject(L, 3, typeof(UIButton));
			return 0;
		}
		catch (Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_rightBtn(IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);
			NChooseBox obj = (NChooseBox)o;

			if (obj == null)
			{
				LuaTypes types = LuaDLL.lua_type(L, 1);

				if (types == LuaTypes.LUA_TTABLE)
				{
					LuaDLL.luaL_error(L, "unknown member name rightBtn");
				}
				else
				{
					LuaDLL.luaL_error(L, "attempt to index rightBtn on a nil value");
				}
			}

			obj.rightBtn = (UIButton)LuaScriptMgr.GetUnityObject(L, 3, typeof(UIButton));
			return 0;
		}
		catch (Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetNowIndex(IntPtr L)
	{
		try
		{
			// The argument count must be 1, meaning only self is passed, as with the colon call
			// box:GetNowIndex().
			LuaScriptMgr.CheckArgsCount(L, 1);
			// The string names the expected type for GetUnityObjectSelf when index 1 does not
			// resolve to an NChooseBox.
			NChooseBox obj = (NChooseBox)LuaScriptMgr.GetUnityObjectSelf(L, 1, "NChooseBox");
			int o = obj.GetNowIndex();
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
	static int GetNowText(IntPtr L)
	{
		try
		{
			LuaScriptMgr.CheckArgsCount(L, 1);
			NChooseBox obj = (NChooseBox)LuaScriptMgr.GetUnityObjectSelf(L, 1, "NChooseBox");
			string o = obj.GetNowText();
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
	static int SetCurrentIndex(IntPtr L)
	{
		try
		{
			// Two arguments are needed here: self and the index.
			LuaScriptMgr.CheckArgsCount(L, 2);
			NChooseBox obj = (NChooseBox)LuaScriptMgr.GetUnityObjectSelf(L, 1, "NChooseBox");
			// Lua numbers arrive as doubles, and the int cast truncates toward zero. For example,
			// 2.7 becomes 2 and -1.5 becomes -1.
			int arg0 = (int)LuaScriptMgr.GetNumber(L, 2);
			obj.SetCurrentIndex(arg0);
			return 0;
		}
		catch (Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int InitList(IntPtr L)
	{
		try
		{
			LuaScriptMgr.CheckArgsCount(L, 1);
			NChooseBox obj = (NChooseBox)LuaScriptMgr.GetUnityObjectSelf(L, 1, "NChooseBox");
			obj.InitList();
			return 0;
		}
		catch (Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int AddText(IntPtr L)
	{
		try
		{
			LuaScriptMgr.CheckArgsCount(L, 2);
			NChooseBox obj = (NChooseBox)LuaScriptMgr.GetUnityObjectSelf(L, 1, "NChooseBox");
			// The text to add is read as a string from index 2.
			string arg0 = LuaScriptMgr.GetLuaString(L, 2);
			obj.AddText(arg0);
			return 0;
		}
		catch (Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int OnLeft(IntPtr L)
	{
		try
		{
			LuaScriptMgr.CheckArgsCount(L, 1);
			NChooseBox obj = (NChooseBox)LuaScriptMgr.GetUnityObjectSelf(L, 1, "NChooseBox");
			obj.OnLeft();
			return 0;
		}
		catch (Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int OnRight(IntPtr L)
	{
		try
		{
			LuaScriptMgr.CheckArgsCount(L, 1);
			NChooseBox obj = (NChooseBox)LuaScriptMgr.GetUnityObjectSelf(L, 1, "NChooseBox");
			obj.OnRight();
			return 0;
		}
		catch (Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Lua_Eq(IntPtr L)
	{
		try
		{
			LuaScriptMgr.CheckArgsCount(L, 2);
			// `as` yields null for any value that is not a UnityEngine.Object. If neither operand
			// is one, both become null and the comparison returns true.
			UnityEngine.Object obj1 = LuaScriptMgr.GetLuaObject(L, 1) as UnityEngine.Object;
			UnityEngine.Object obj2 = LuaScriptMgr.GetLuaObject(L, 2) as UnityEngine.Object;
			// This is UnityEngine.Object's overloaded ==, so a destroyed component compares equal
			// to null rather than only by reference.
			bool o = obj1 == obj2;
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
