/*
 * Exposes NViewContainerBase to Lua scripts. Register builds a table of name-to-callback pairs
 * plus one Instance property and hands it to LuaScriptMgr.RegisterLib. Each callback reads its
 * arguments off the Lua stack by position and converts them to C# types. It then forwards the call
 * to a static member, or to the instance in slot 1, and returns how many values it pushed back.
 * Instance calls need the object first, so their argument counts include it. Most callbacks catch
 * exceptions, pass them to SetPendingException and return 0 with nothing pushed.
 */
using System;
using LuaInterface;

public class NViewContainerBaseWrap
{
	/// <summary>
	/// Cached Type object handed to Lua by GetClassType; nothing in this class reassigns it.
	/// </summary>
	private static Type classType = typeof(NViewContainerBase);

	public static void Register(IntPtr L)
	{
		// Each entry pairs the name Lua scripts see with a callback below. "New" maps to a
		// callback that always raises an error. "__eq" is the Lua metamethod name for the ==
		// comparison.
		LuaMethod[] regs = new LuaMethod[]
		{
			new LuaMethod("RegisterViewBaseByPerfabPath", RegisterViewBaseByPerfabPath),
			new LuaMethod("AddNextViewData", AddNextViewData),
			new LuaMethod("ChangeViewDepth", ChangeViewDepth),
			new LuaMethod("TopViewName", TopViewName),
			new LuaMethod("OverLayerView", OverLayerView),
			new LuaMethod("ReplaceView", ReplaceView),
			new LuaMethod("TapView", TapView),
			new LuaMethod("DestroyView", DestroyView),
			new LuaMethod("BackView", BackView),
			new LuaMethod("BackTwoView", BackTwoView),
			new LuaMethod("BackMoreView", BackMoreView),
			new LuaMethod("ReturnHomePage", ReturnHomePage),
			new LuaMethod("RunView", RunView),
			new LuaMethod("OldViewHaveDirect", OldViewHaveDirect),
			new LuaMethod("StartWait", StartWait),
			new LuaMethod("StopWait", StopWait),
			new LuaMethod("RunWait", RunWait),
			new LuaMethod("CloseWait", CloseWait),
			new LuaMethod("Waitting", Waitting),
			new LuaMethod("OpenLoading", OpenLoading),
			new LuaMethod("CloseLoading", CloseLoading),
			new LuaMethod("OpenTips", OpenTips),
			new LuaMethod("OpenCNFormatTips", OpenCNFormatTips),
			new LuaMethod("CreateInfo", CreateInfo),
			new LuaMethod("CreateError", CreateError),
			new LuaMethod("CreateWarning", CreateWarning),
			new LuaMethod("CreateCustomInfo", CreateCustomInfo),
			new LuaMethod("OpenIntro", OpenIntro),
			new LuaMethod("GameSocketCloseLocalPush", GameSocketCloseLocalPush),
			new LuaMethod("New", _CreateNViewContainerBase),
			new LuaMethod("GetClassType", GetClassType),
			new LuaMethod("__eq", Lua_Eq),
		};

		// Instance is exposed as a property rather than a method: reading it runs get_Instance and
		// assigning it runs set_Instance.
		LuaField[] fields = new LuaField[]
		{
			new LuaField("Instance", get_Instance, set_Instance),
		};

		LuaScriptMgr.RegisterLib(L, "NViewContainerBase", typeof(NViewContainerBase), regs, fields, typeof(UnityEngine.MonoBehaviour));
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int _CreateNViewContainerBase(IntPtr L)
	{
		// Lua code cannot construct this type through New; the call raises a Lua error, so scripts
		// use the Instance property instead.
		LuaDLL.luaL_error(L, "NViewContainerBase class does not have a constructor function");
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetClassType(IntPtr L)
	{
		// Pushes the cached Type itself, so Lua receives the C# Type object rather than an
		// instance.
		LuaScriptMgr.Push(L, classType);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_Instance(IntPtr L)
	{
		try
		{
			// Reads the static Instance at call time, so Lua sees whatever the C# side last
			// assigned.
			LuaScriptMgr.Push(L, NViewContainerBase.Instance);
			return 1;
		}
		catch (Exception e)
		{
			// Passes the exception to SetPendingException instead of letting it escape from a
			// native Lua callback; returning 0 means no value was pushed.
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_Instance(IntPtr L)
	{
		try
		{
			// The new value is taken from stack slot 3; slots 1 and 2 are not read here.
			NViewContainerBase arg0 = (NViewContainerBase)LuaScriptMgr.GetUnityObject(L, 3, typeof(NViewContainerBase));
			NViewContainerBase.Instance = arg0;
			return 0;
		}
		catch (Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int RegisterViewBaseByPerfabPath(IntPtr L)
	{
		// The overload is chosen by argument count alone, self included: 5 means one path string
		// and 6 means two strings. The types of the values are not inspected before choosing.
		int count = LuaDLL.lua_gettop(L);

		if (count == 5)
		{
			// Five-argument form: self, a path string, a Vector3, an int and an EViewAnchorSide
			// number. This overload returns a GameObject, which is pushed as the single result.
			NViewContainerBase obj = (NViewContainerBase)LuaScriptMgr.GetUnityObjectSelf(L, 1, "NViewContainerBase");
			string arg0 = LuaScriptMgr.GetLuaString(L, 2);
			UnityEngine.Vector3 arg1 = LuaScriptMgr.GetVector3(L, 3);
			int arg2 = (int)LuaScriptMgr.GetNumber(L, 4);
			// The Lua number is cast to int first, dropping any fractional part, and then to the
			// enum. A number outside the enum's defined values still converts without error.
			EViewAnchorSide arg3 = (EViewAnchorSide)(int)LuaScriptMgr.GetNumber(L, 5);
			UnityEngine.GameObject o = obj.RegisterViewBaseByPerfabPath(arg0, arg1, arg2, arg3);
			LuaScriptMgr.Push(L, o);
			return 1;
		}
		else if (count == 6)
		{
			// Six-argument form takes two strings before the Vector3. This overload returns
			// nothing, so Lua gets no result, unlike the five-argument call.
			NViewContainerBase obj = (NViewContainerBase)LuaScriptMgr.GetUnityObjectSelf(L, 1, "NViewContainerBase");
			string arg0 = LuaScriptMgr.GetLuaString(L, 2);
			string arg1 = LuaScriptMgr.GetLuaString(L, 3);
			UnityEngine.Vector3 arg2 = LuaScriptMgr.GetVector3(L, 4);
			int arg3 = (int)LuaScriptMgr.GetNumber(L, 5);
			EViewAnchorSide arg4 = (EViewAnchorSide)(int)LuaScriptMgr.GetNumber(L, 6);
			obj.RegisterViewBaseByPerfabPath(arg0, arg1, arg2, arg3, arg4);
			return 0;
		}

		// Any other count, for example 4 when an argument is left out, raises a Lua error naming
		// the method. This callback has no try block, so exceptions from either branch do not go
		// to SetPendingException.
		LuaDLL.luaL_error(L, "invalid arguments to method: NViewContainerBase.RegisterViewBaseByPerfabPath");
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int AddNextViewData(IntPtr L)
	{
		try
		{
			// AddNextViewData is static and takes exactly two NIntent values at slots 1 and 2. Lua
			// must call it with a dot, because a colon adds self and makes the count 3, which
			// fails this check.
			LuaScriptMgr.CheckArgsCount(L, 2);
			NIntent arg0 = (NIntent)LuaScriptMgr.GetNetObject(L, 1, typeof(NIntent));
			NIntent arg1 = (NIntent)LuaScriptMgr.GetNetObject(L, 2, typeof(NIntent));
			NIntent o = NViewContainerBase.AddNextViewData(arg0, arg1);
			// The returned NIntent is pushed with PushObject, matching how the arguments were read
			// with GetNetObject.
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
	static int ChangeViewDepth(IntPtr L)
	{
		try
		{
			// The count of 3 includes the object at slot 1: self, a view name and a depth.
			LuaScriptMgr.CheckArgsCount(L, 3);
			NViewContainerBase obj = (NViewContainerBase)LuaScriptMgr.GetUnityObjectSelf(L, 1, "NViewContainerBase");
			string arg0 = LuaScriptMgr.GetLuaString(L, 2);
			int arg1 = (int)LuaScriptMgr.GetNumber(L, 3);
			obj.ChangeViewDepth(arg0, arg1);
			return 0;
		}
		catch (Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int TopViewName(IntPtr L)
	{
		try
		{
			// Only self is expected; the name returned by TopViewName is pushed as one string
			// result.
			LuaScriptMgr.CheckArgsCount(L, 1);
			NViewContainerBase obj = (NViewContainerBase)LuaScriptMgr.GetUnityObjectSelf(L, 1, "NViewContainerBase");
			string o = obj.TopViewName();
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
	static int OverLayerView(IntPtr L)
	{
		try
		{
			// OverLayerView, ReplaceView and TapView share one argument layout: self, a view name
			// string, and an NIntent read as an object from slot 3.
			LuaScriptMgr.CheckArgsCount(L, 3);
			NViewContainerBase obj = (NViewContainerBase)LuaScriptMgr.GetUnityObjectSelf(L, 1, "NViewContainerBase");
			string arg0 = LuaScriptMgr.GetLuaString(L, 2);
			NIntent arg1 = (NIntent)LuaScriptMgr.GetNetObject(L, 3, typeof(NIntent));
			obj.OverLayerView(arg0, arg1);
			return 0;
		}
		catch (Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int ReplaceView(IntPtr L)
	{
		try
		{
			LuaScriptMgr.CheckArgsCount(L, 3);
			NViewContainerBase obj = (NViewContainerBase)LuaScriptMgr.GetUnityObjectSelf(L, 1, "NViewContainerBase");
			string arg0 = LuaScriptMgr.GetLuaString(L, 2);
			NIntent arg1 = (NIntent)LuaScriptMgr.GetNetObject(L, 3, typeof(NIntent));
			obj.ReplaceView(arg0, arg1);
			return 0;
		}
		catch (Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int TapView(IntPtr L)
	{
		try
		{
			LuaScriptMgr.CheckArgsCount(L, 3);
			NViewContainerBase obj = (NViewContainerBase)LuaScriptMgr.GetUnityObjectSelf(L, 1, "NViewContainerBase");
			string arg0 = LuaScriptMgr.GetLuaString(L, 2);
			NIntent arg1 = (NIntent)LuaScriptMgr.GetNetObject(L, 3, typeof(NIntent));
			obj.TapView(arg0, arg1);
			return 0;
		}
		catch (Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int DestroyView(IntPtr L)
	{
		try
		{
			// DestroyView, BackView, BackTwoView and ReturnHomePage take nothing beyond self, so
			// the count must be exactly 1.
			LuaScriptMgr.CheckArgsCount(L, 1);
			NViewContainerBase obj = (NViewContainerBase)LuaScriptMgr.GetUnityObjectSelf(L, 1, "NViewContainerBase");
			obj.DestroyView();
			return 0;
		}
		catch (Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int BackView(IntPtr L)
	{
		try
		{
			LuaScriptMgr.CheckArgsCount(L, 1);
			NViewContainerBase obj = (NViewContainerBase)LuaScriptMgr.GetUnityObjectSelf(L, 1, "NViewContainerBase");
			obj.BackView();
			return 0;
		}
		catch (Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int BackTwoView(IntPtr L)
	{
		try
		{
			LuaScriptMgr.CheckArgsCount(L, 1);
			NViewContainerBase obj = (NViewContainerBase)LuaScriptMgr.GetUnityObjectSelf(L, 1, "NViewContainerBase");
			obj.BackTwoView();
			return 0;
		}
		catch (Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int BackMoreView(IntPtr L)
	{
		try
		{
			// BackMoreView takes a single string after self and forwards it unchanged.
			LuaScriptMgr.CheckArgsCount(L, 2);
			NViewContainerBase obj = (NViewContainerBase)LuaScriptMgr.GetUnityObjectSelf(L, 1, "NViewContainerBase");
			string arg0 = LuaScriptMgr.GetLuaString(L, 2);
			obj.BackMoreView(arg0);
			return 0;
		}
		catch (Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int ReturnHomePage(IntPtr L)
	{
		try
		{
			LuaScriptMgr.CheckArgsCount(L, 1);
			NViewContainerBase obj = (NViewContainerBase)LuaScriptMgr.GetUnityObjectSelf(L, 1, "NViewContainerBase");
			obj.ReturnHomePage();
			return 0;
		}
		catch (Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int RunView(IntPtr L)
	{
		try
		{
			LuaScriptMgr.CheckArgsCount(L, 4);
			NViewContainerBase obj = (NViewContainerBase)LuaScriptMgr.GetUnityObjectSelf(L, 1, "NViewContainerBase");
			// The run mode arrives as a number and is converted like the enum in
			// RegisterViewBaseByPerfabPath. The view name and NIntent follow at slots 3 and 4.
			EViewRunMode arg0 = (EViewRunMode)(int)LuaScriptMgr.GetNumber(L, 2);
			string arg1 = LuaScriptMgr.GetLuaString(L, 3);
			NIntent arg2 = (NIntent)LuaScriptMgr.GetNetObject(L, 4, typeof(NIntent));
			obj.RunView(arg0, arg1, arg2);
			return 0;
		}
		catch (Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int OldViewHaveDirect(IntPtr L)
	{
		try
		{
			LuaScriptMgr.CheckArgsCount(L, 1);
			NViewContainerBase obj = (NViewContainerBase)LuaScriptMgr.GetUnityObjectSelf(L, 1, "NViewContainerBase");
			// The bool is pushed as one Lua boolean; on an exception nothing is pushed, so the Lua
			// caller gets no value rather than false.
			bool o = obj.OldViewHaveDirect();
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
	static int StartWait(IntPtr L)
	{
		try
		{
			// StartWait and StopWait are static and expect zero arguments. Calling them with a
			// colon passes self, makes the count 1 and fails the check.
			LuaScriptMgr.CheckArgsCount(L, 0);
			NViewContainerBase.StartWait();
			return 0;
		}
		catch (Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int StopWait(IntPtr L)
	{
		try
		{
			LuaScriptMgr.CheckArgsCount(L, 0);
			NViewContainerBase.StopWait();
			return 0;
		}
		catch (Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int RunWait(IntPtr L)
	{
		try
		{
			// RunWait and CloseWait, unlike StartWait and StopWait, are instance calls and need
			// self at slot 1.
			LuaScriptMgr.CheckArgsCount(L, 1);
			NViewContainerBase obj = (NViewContainerBase)LuaScriptMgr.GetUnityObjectSelf(L, 1, "NViewContainerBase");
			obj.RunWait();
			return 0;
		}
		catch (Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int CloseWait(IntPtr L)
	{
		try
		{
			LuaScriptMgr.CheckArgsCount(L, 1);
			NViewContainerBase obj = (NViewContainerBase)LuaScriptMgr.GetUnityObjectSelf(L, 1, "NViewContainerBase");
			obj.CloseWait();
			return 0;
		}
		catch (Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Waitting(IntPtr L)
	{
		try
		{
			LuaScriptMgr.CheckArgsCount(L, 1);
			NViewContainerBase obj = (NViewContainerBase)LuaScriptMgr.GetUnityObjectSelf(L, 1, "NViewContainerBase");
			bool o = obj.Waitting();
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
	static int OpenLoading(IntPtr L)
	{
		try
		{
			LuaScriptMgr.CheckArgsCount(L, 2);
			NViewContainerBase obj = (NViewContainerBase)LuaScriptMgr.GetUnityObjectSelf(L, 1, "NViewContainerBase");
			// OpenLoading reads its NIntent from slot 2, directly after self.
			NIntent arg0 = (NIntent)LuaScriptMgr.GetNetObject(L, 2, typeof(NIntent));
			obj.OpenLoading(arg0);
			return 0;
		}
		catch (Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int CloseLoading(IntPtr L)
	{
		try
		{
			LuaScriptMgr.CheckArgsCount(L, 1);
			NViewContainerBase obj = (NViewContainerBase)LuaScriptMgr.GetUnityObjectSelf(L, 1, "NViewContainerBase");
			obj.CloseLoading();
			return 0;
		}
		catch (Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int OpenTips(IntPtr L)
	{
		try
		{
			LuaScriptMgr.CheckArgsCount(L, 2);
			NViewContainerBase obj = (NViewContainerBase)LuaScriptMgr.GetUnityObjectSelf(L, 1, "NViewContainerBase");
			string arg0 = LuaScriptMgr.GetLuaString(L, 2);
			obj.OpenTips(arg0);
			return 0;
		}
		catch (Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int OpenCNFormatTips(IntPtr L)
	{
		try
		{
			// There is no fixed count check here. lua_gettop gives the total, self and format
			// included, and every value from slot 3 on goes into the params array.
			int count = LuaDLL.lua_gettop(L);
			NViewContainerBase obj = (NViewContainerBase)LuaScriptMgr.GetUnityObjectSelf(L, 1, "NViewContainerBase");
			string arg0 = LuaScriptMgr.GetLuaString(L, 2);
			// count - 2 removes self and the format string. For a call with self, a format, 10 and
			// "x", count is 4 and two values are collected; with only self and the format, 0 extra
			// values are read.
			object[] objs2 = LuaScriptMgr.GetParamsObject(L, 3, count - 2);
			obj.OpenCNFormatTips(arg0, objs2);
			return 0;
		}
		catch (Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int CreateInfo(IntPtr L)
	{
		try
		{
			// Five arguments: self, message text, an EMessageType number and two callbacks at
			// slots 4 and 5. CreateError and CreateWarning use the same layout.
			LuaScriptMgr.CheckArgsCount(L, 5);
			NViewContainerBase obj = (NViewContainerBase)LuaScriptMgr.GetUnityObjectSelf(L, 1, "NViewContainerBase");
			string arg0 = LuaScriptMgr.GetLuaString(L, 2);
			EMessageType arg1 = (EMessageType)(int)LuaScriptMgr.GetNumber(L, 3);
			InfoDelegate arg2 = null;
			// Each callback slot accepts either a Lua function or a value that converts to an
			// InfoDelegate; the slot's Lua type decides which path is taken.
			LuaTypes funcType2 = LuaDLL.lua_type(L, 4);

			if (funcType2 != LuaTypes.LUA_TFUNCTION)
			{
				// A value that is not a Lua function is fetched as an object and hard-cast, so an
				// object of another type makes the cast throw, which ends in SetPendingException.
				arg2 = (InfoDelegate)LuaScriptMgr.GetNetObject(L, 4, typeof(InfoDelegate));
			}
			else
			{
				// A Lua function is wrapped in a C# lambda that holds the LuaFunction and calls it
				// with no arguments whenever the delegate runs. That can be after this callback
				// has returned.
				LuaFunction func = LuaScriptMgr.GetLuaFunction(L, 4);
				arg2 = () =>
				{
					func.Call();
				};
			}

			InfoDelegate arg3 = null;
			LuaTypes funcType3 = LuaDLL.lua_type(L, 5);

			// The second callback is resolved the same way but independently, so one slot may hold
			// a Lua function while the other holds a delegate.
			if (funcType3 != LuaTypes.LUA_TFUNCTION)
			{
				arg3 = (InfoDelegate)LuaScriptMgr.GetNetObject(L, 5, typeof(InfoDelegate));
			}
			else
			{
				LuaFunction func = LuaScriptMgr.GetLuaFunction(L, 5);
				arg3 = () =>
				{
					func.Call();
				};
			}

			// Both delegates are built before this call, so a conversion failure in either slot
			// stops CreateInfo from running at all.
			obj.CreateInfo(arg0, arg1, arg2, arg3);
			return 0;
		}
		catch (Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int CreateError(IntPtr L)
	{
		try
		{
			// Same argument layout and callback conversion as CreateInfo; only the forwarded
			// method differs.
			LuaScriptMgr.CheckArgsCount(L, 5);
			NViewContainerBase obj = (NViewContainerBase)LuaScriptMgr.GetUnityObjectSelf(L, 1, "NViewContainerBase");
			string arg0 = LuaScriptMgr.GetLuaString(L, 2);
			EMessageType arg1 = (EMessageType)(int)LuaScriptMgr.GetNumber(L, 3);
			InfoDelegate arg2 = null;
			LuaTypes funcType2 = LuaDLL.lua_type(L, 4);

			if (funcType2 != LuaTypes.LUA_TFUNCTION)
			{
				arg2 = (InfoDelegate)LuaScriptMgr.GetNetObject(L, 4, typeof(InfoDelegate));
			}
			else
			{
				LuaFunction func = LuaScriptMgr.GetLuaFunction(L, 4);
				arg2 = () =>
				{
					func.Call();
				};
			}

			InfoDelegate arg3 = null;
			LuaTypes funcType3 = LuaDLL.lua_type(L, 5);

			if (funcType3 != LuaTypes.LUA_TFUNCTION)
			{
				arg3 = (InfoDelegate)LuaScriptMgr.GetNetObject(L, 5, typeof(InfoDelegate));
			}
			else
			{
				LuaFunction func = LuaScriptMgr.GetLuaFunction(L, 5);
				arg3 = () =>
				{
					func.Call();
				};
			}

			obj.CreateError(arg0, arg1, arg2, arg3);
			return 0;
		}
		catch (Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int CreateWarning(IntPtr L)
	{
		try
		{
			// Same argument layout and callback conversion as CreateInfo; only the forwarded
			// method differs.
			LuaScriptMgr.CheckArgsCount(L, 5);
			NViewContainerBase obj = (NViewContainerBase)LuaScriptMgr.GetUnityObjectSelf(L, 1, "NViewContainerBase");
			string arg0 = LuaScriptMgr.GetLuaString(L, 2);
			EMessageType arg1 = (EMessageType)(int)LuaScriptMgr.GetNumber(L, 3);
			InfoDelegate arg2 = null;
			LuaTypes funcType2 = LuaDLL.lua_type(L, 4);

			if (funcType2 != LuaTypes.LUA_TFUNCTION)
			{
				arg2 = (InfoDelegate)LuaScriptMgr.GetNetObject(L, 4, typeof(InfoDelegate));
			}
			else
			{
				LuaFunction func = LuaScriptMgr.GetLuaFunction(L, 4);
				arg2 = () =>
				{
					func.Call();
				};
			}

			InfoDelegate arg3 = null;
			LuaTypes funcType3 = LuaDLL.lua_type(L, 5);

			if (funcType3 != LuaTypes.LUA_TFUNCTION)
			{
				arg3 = (InfoDelegate)LuaScriptMgr.GetNetObject(L, 5, typeof(InfoDelegate));
			}
			else
			{
				LuaFunction func = LuaScriptMgr.GetLuaFunction(L, 5);
				arg3 = () =>
				{
					func.Call();
				};
			}

			obj.CreateWarning(arg0, arg1, arg2, arg3);
			return 0;
		}
		catch (Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int CreateCustomInfo(IntPtr L)
	{
		try
		{
			// Seven arguments: self, three strings at slots 2 to 4, an EMessageType at slot 5, and
			// callbacks at slots 6 and 7 converted as in CreateInfo.
			LuaScriptMgr.CheckArgsCount(L, 7);
			NViewContainerBase obj = (NViewContainerBase)LuaScriptMgr.GetUnityObjectSelf(L, 1, "NViewContainerBase");
			string arg0 = LuaScriptMgr.GetLuaString(L, 2);
			string arg1 = LuaScriptMgr.GetLuaString(L, 3);
			string arg2 = LuaScriptMgr.GetLuaString(L, 4);
			EMessageType arg3 = (EMessageType)(int)LuaScriptMgr.GetNumber(L, 5);
			InfoDelegate arg4 = null;
			LuaTypes funcType4 = LuaDLL.lua_type(L, 6);

			if (funcType4 != LuaTypes.LUA_TFUNCTION)
			{
				arg4 = (InfoDelegate)LuaScriptMgr.GetNetObject(L, 6, typeof(InfoDelegate));
			}
			else
			{
				LuaFunction func = LuaScriptMgr.GetLuaFunction(L, 6);
				arg4 = () =>
				{
					func.Call();
				};
			}

			InfoDelegate arg5 = null;
			LuaTypes funcType5 = LuaDLL.lua_type(L, 7);

			if (funcType5 != LuaTypes.LUA_TFUNCTION)
			{
				arg5 = (InfoDelegate)LuaScriptMgr.GetNetObject(L, 7, typeof(InfoDelegate));
			}
			else
			{
				LuaFunction func = LuaScriptMgr.GetLuaFunction(L, 7);
				arg5 = () =>
				{
					func.Call();
				};
			}

			obj.CreateCustomInfo(arg0, arg1, arg2, arg3, arg4, arg5);
			return 0;
		}
		catch (Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int OpenIntro(IntPtr L)
	{
		try
		{
			LuaScriptMgr.CheckArgsCount(L, 3);
			NViewContainerBase obj = (NViewContainerBase)LuaScriptMgr.GetUnityObjectSelf(L, 1, "NViewContainerBase");
			// OpenIntro takes an int, with any fractional part dropped, and a GameObject at slot 3
			// read as a Unity object.
			int arg0 = (int)LuaScriptMgr.GetNumber(L, 2);
			UnityEngine.GameObject arg1 = (UnityEngine.GameObject)LuaScriptMgr.GetUnityObject(L, 3, typeof(UnityEngine.GameObject));
			obj.OpenIntro(arg0, arg1);
			return 0;
		}
		catch (Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GameSocketCloseLocalPush(IntPtr L)
	{
		try
		{
			LuaScriptMgr.CheckArgsCount(L, 3);
			NViewContainerBase obj = (NViewContainerBase)LuaScriptMgr.GetUnityObjectSelf(L, 1, "NViewContainerBase");
			// GameSocketCloseLocalPush takes a string and an NRpcParams read as an object from
			// slot 3.
			string arg0 = LuaScriptMgr.GetLuaString(L, 2);
			NRpcParams arg1 = (NRpcParams)LuaScriptMgr.GetNetObject(L, 3, typeof(NRpcParams));
			obj.GameSocketCloseLocalPush(arg0, arg1);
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
			// Both operands are converted with as, so a value that is not a UnityEngine.Object
			// becomes null instead of throwing.
			UnityEngine.Object arg0 = LuaScriptMgr.GetLuaObject(L, 1) as UnityEngine.Object;
			UnityEngine.Object arg1 = LuaScriptMgr.GetLuaObject(L, 2) as UnityEngine.Object;
			// This is UnityEngine.Object's overloaded ==, under which a destroyed object compares
			// equal to null. Two operands that both converted to null also compare equal.
			bool o = arg0 == arg1;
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
