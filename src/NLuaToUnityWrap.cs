/*
 * Exposes the static helpers of NLuaToUnity to Lua under the global library name NLuaToUnity.
 * Register builds a table pairing Lua names with the static callbacks below, and
 * LuaScriptMgr.RegisterLib installs it. Each callback follows the Lua C function contract: it
 * reads its arguments from the Lua stack starting at slot 1, calls the matching NLuaToUnity
 * method, pushes any result, and returns how many values it pushed. Overloaded methods pick an
 * overload from the stack height. Fixed-arity methods check the argument count inside a try block
 * and pass any exception to the Lua instance instead of letting it cross into native code.
 */
using System;
using LuaInterface;

public class NLuaToUnityWrap
{
	/// <summary>
	/// Must run with a valid Lua state before scripts use NLuaToUnity. The string in each LuaMethod
	/// is the name Lua code calls, so renaming a C# callback needs no change here, but renaming an
	/// entry breaks existing scripts.
	/// </summary>
	public static void Register(IntPtr L)
	{
		LuaMethod[] regs = new LuaMethod[]{
			new LuaMethod("FindGameObject", FindGameObject),
			new LuaMethod("CloneGameObject", CloneGameObject),
			new LuaMethod("FindGameObjectAsComponent", FindGameObjectAsComponent),
			new LuaMethod("DestroyGameObject", DestroyGameObject),
			new LuaMethod("AddUiButtonClickEventHandler", AddUiButtonClickEventHandler),
			new LuaMethod("AddUiButtonPressEventHandler", AddUiButtonPressEventHandler),
			new LuaMethod("AddUiButtonDragStartEventHandler", AddUiButtonDragStartEventHandler),
			new LuaMethod("AddUiButtonDragEndEventHandler", AddUiButtonDragEndEventHandler),
			new LuaMethod("AddUiButtonDragOverEventHandler", AddUiButtonDragOverEventHandler),
			new LuaMethod("AddUiButtonDragOutEventHandler", AddUiButtonDragOutEventHandler),
			new LuaMethod("AddUiScrollViewDragStateEventHandler", AddUiScrollViewDragStateEventHandler),
			new LuaMethod("CalculateRelativeWidgetBounds", CalculateRelativeWidgetBounds),
			new LuaMethod("New", _CreateNLuaToUnity),
			new LuaMethod("GetClassType", GetClassType),
		};

		// Empty because NLuaToUnity exposes no properties or fields to Lua; only the methods above
		// are reachable.
		LuaField[] fields = new LuaField[]{
		};

		// Registers typeof(object) as the base type, so the library has no C# parent type whose
		// members it would inherit.
		LuaScriptMgr.RegisterLib(L, "NLuaToUnity", typeof(NLuaToUnity), regs, fields, typeof(object));
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int _CreateNLuaToUnity(IntPtr L)
	{
		int count = LuaDLL.lua_gettop(L);

		if (count == 0)
		{
			NLuaToUnity obj = new NLuaToUnity();
			LuaScriptMgr.PushObject(L, obj);
			return 1;
		}
		else
		{
			LuaDLL.luaL_error(L, "invalid arguments to method: NLuaToUnity.New");
		}

		return 0;
	}

	/// <summary>
	/// Cached once so that GetClassType pushes the same Type object on every call instead of
	/// evaluating typeof each time.
	/// </summary>
	static Type classType = typeof(NLuaToUnity);

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetClassType(IntPtr L)
	{
		LuaScriptMgr.Push(L, classType);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int FindGameObject(IntPtr L)
	{
		int count = LuaDLL.lua_gettop(L);

		if (count == 1)
		{
			System.String arg0 = LuaScriptMgr.GetLuaString(L, 1);
			UnityEngine.GameObject o = NLuaToUnity.FindGameObject(arg0);
			LuaScriptMgr.Push(L, o);
			return 1;
		}
		else if (count == 2)
		{
			System.String arg0 = LuaScriptMgr.GetLuaString(L, 1);
			UnityEngine.GameObject arg1 = (UnityEngine.GameObject)LuaScriptMgr.GetUnityObject(L, 2, typeof(UnityEngine.GameObject));
			UnityEngine.GameObject o = NLuaToUnity.FindGameObject(arg0, arg1);
			LuaScriptMgr.Push(L, o);
			return 1;
		}
		else if (count == 3)
		{
			System.String arg0 = LuaScriptMgr.GetLuaString(L, 1);
			UnityEngine.GameObject arg1 = (UnityEngine.GameObject)LuaScriptMgr.GetUnityObject(L, 2, typeof(UnityEngine.GameObject));
			System.Boolean arg2 = LuaScriptMgr.GetBoolean(L, 3);
			UnityEngine.GameObject o = NLuaToUnity.FindGameObject(arg0, arg1, arg2);
			LuaScriptMgr.Push(L, o);
			return 1;
		}
		else
		{
			// luaL_error raises a Lua error carrying this message. The return 0 below only reports
			// that no results were pushed if execution continues past this call.
			LuaDLL.luaL_error(L, "invalid arguments to method: NLuaToUnity.FindGameObject");
		}

		return 0;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int CloneGameObject(IntPtr L)
	{
		int count = LuaDLL.lua_gettop(L);

		if (count == 1)
		{
			UnityEngine.GameObject arg0 = (UnityEngine.GameObject)LuaScriptMgr.GetUnityObject(L, 1, typeof(UnityEngine.GameObject));
			UnityEngine.GameObject o = NLuaToUnity.CloneGameObject(arg0);
			LuaScriptMgr.Push(L, o);
			return 1;
		}
		else if (count == 2)
		{
			UnityEngine.GameObject arg0 = (UnityEngine.GameObject)LuaScriptMgr.GetUnityObject(L, 1, typeof(UnityEngine.GameObject));
			UnityEngine.GameObject arg1 = (UnityEngine.GameObject)LuaScriptMgr.GetUnityObject(L, 2, typeof(UnityEngine.GameObject));
			UnityEngine.GameObject o = NLuaToUnity.CloneGameObject(arg0, arg1);
			LuaScriptMgr.Push(L, o);
			return 1;
		}
		else
		{
			LuaDLL.luaL_error(L, "invalid arguments to method: NLuaToUnity.CloneGameObject");
		}

		return 0;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int FindGameObjectAsComponent(IntPtr L)
	{
		int count = LuaDLL.lua_gettop(L);

		if (count == 2)
		{
			System.String arg0 = LuaScriptMgr.GetLuaString(L, 1);
			System.String arg1 = LuaScriptMgr.GetLuaString(L, 2);
			UnityEngine.Component o = NLuaToUnity.FindGameObjectAsComponent(arg0, arg1);
			LuaScriptMgr.Push(L, o);
			return 1;
		}
		else if (count == 3)
		{
			System.String arg0 = LuaScriptMgr.GetLuaString(L, 1);
			System.String arg1 = LuaScriptMgr.GetLuaString(L, 2);
			UnityEngine.GameObject arg2 = (UnityEngine.GameObject)LuaScriptMgr.GetUnityObject(L, 3, typeof(UnityEngine.GameObject));
			UnityEngine.Component o = NLuaToUnity.FindGameObjectAsComponent(arg0, arg1, arg2);
			LuaScriptMgr.Push(L, o);
			return 1;
		}
		else
		{
			LuaDLL.luaL_error(L, "invalid arguments to method: NLuaToUnity.FindGameObjectAsComponent");
		}

		return 0;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int DestroyGameObject(IntPtr L)
	{
		try
		{
			LuaScriptMgr.CheckArgsCount(L, 1);
			UnityEngine.GameObject arg0 = (UnityEngine.GameObject)LuaScriptMgr.GetUnityObject(L, 1, typeof(UnityEngine.GameObject));
			NLuaToUnity.DestroyGameObject(arg0);
			return 0;
		}
		catch(Exception e)
		{
			// The exception is handed to the Lua instance through SetPendingException. Returning 0
			// tells Lua that nothing was pushed.
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int AddUiButtonClickEventHandler(IntPtr L)
	{
		try
		{
			LuaScriptMgr.CheckArgsCount(L, 2);
			UnityEngine.GameObject arg0 = (UnityEngine.GameObject)LuaScriptMgr.GetUnityObject(L, 1, typeof(UnityEngine.GameObject));
			System.Object arg1 = LuaScriptMgr.GetVarObject(L, 2);
			NLuaToUnity.AddUiButtonClickEventHandler(arg0, arg1);
			return 0;
		}
		catch(Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int AddUiButtonPressEventHandler(IntPtr L)
	{
		try
		{
			LuaScriptMgr.CheckArgsCount(L, 2);
			UnityEngine.GameObject arg0 = (UnityEngine.GameObject)LuaScriptMgr.GetUnityObject(L, 1, typeof(UnityEngine.GameObject));
			System.Object arg1 = LuaScriptMgr.GetVarObject(L, 2);
			NLuaToUnity.AddUiButtonPressEventHandler(arg0, arg1);
			return 0;
		}
		catch(Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int AddUiButtonDragStartEventHandler(IntPtr L)
	{
		try
		{
			LuaScriptMgr.CheckArgsCount(L, 2);
			UnityEngine.GameObject arg0 = (UnityEngine.GameObject)LuaScriptMgr.GetUnityObject(L, 1, typeof(UnityEngine.GameObject));
			System.Object arg1 = LuaScriptMgr.GetVarObject(L, 2);
			NLuaToUnity.AddUiButtonDragStartEventHandler(arg0, arg1);
			return 0;
		}
		catch(Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int AddUiButtonDragEndEventHandler(IntPtr L)
	{
		try
		{
			LuaScriptMgr.CheckArgsCount(L, 2);
			UnityEngine.GameObject arg0 = (UnityEngine.GameObject)LuaScriptMgr.GetUnityObject(L, 1, typeof(UnityEngine.GameObject));
			System.Object arg1 = LuaScriptMgr.GetVarObject(L, 2);
			NLuaToUnity.AddUiButtonDragEndEventHandler(arg0, arg1);
			return 0;
		}
		catch(Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int AddUiButtonDragOverEventHandler(IntPtr L)
	{
		try
		{
			LuaScriptMgr.CheckArgsCount(L, 2);
			UnityEngine.GameObject arg0 = (UnityEngine.GameObject)LuaScriptMgr.GetUnityObject(L, 1, typeof(UnityEngine.GameObject));
			System.Object arg1 = LuaScriptMgr.GetVarObject(L, 2);
			NLuaToUnity.AddUiButtonDragOverEventHandler(arg0, arg1);
			return 0;
		}
		catch(Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int AddUiButtonDragOutEventHandler(IntPtr L)
	{
		try
		{
			LuaScriptMgr.CheckArgsCount(L, 2);
			UnityEngine.GameObject arg0 = (UnityEngine.GameObject)LuaScriptMgr.GetUnityObject(L, 1, typeof(UnityEngine.GameObject));
			System.Object arg1 = LuaScriptMgr.GetVarObject(L, 2);
			NLuaToUnity.AddUiButtonDragOutEventHandler(arg0, arg1);
			return 0;
		}
		catch(Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int AddUiScrollViewDragStateEventHandler(IntPtr L)
	{
		try
		{
			LuaScriptMgr.CheckArgsCount(L, 2);
			UnityEngine.GameObject arg0 = (UnityEngine.GameObject)LuaScriptMgr.GetUnityObject(L, 1, typeof(UnityEngine.GameObject));
			System.Object arg1 = LuaScriptMgr.GetVarObject(L, 2);
			NLuaToUnity.AddUiScrollViewDragStateEventHandler(arg0, arg1);
			return 0;
		}
		catch(Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int CalculateRelativeWidgetBounds(IntPtr L)
	{
		try
		{
			LuaScriptMgr.CheckArgsCount(L, 1);
			UnityEngine.GameObject arg0 = (UnityEngine.GameObject)LuaScriptMgr.GetUnityObject(L, 1, typeof(UnityEngine.GameObject));
			UnityEngine.Bounds o = NLuaToUnity.CalculateRelativeWidgetBounds(arg0);
			LuaScriptMgr.Push(L, o);
			return 1;
		}
		catch(Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}
}
