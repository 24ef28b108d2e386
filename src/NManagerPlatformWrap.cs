/*
 * Exposes the NManagerPlatform MonoBehaviour to Lua. Register builds a table of named C# callbacks
 * and one read-only Instance field, then hands them to LuaScriptMgr.RegisterLib with MonoBehaviour
 * as the base type. Each callback reads its arguments from the Lua stack L, with the target object
 * at index 1 for instance methods. It calls the matching NManagerPlatform member, pushes any
 * result and returns how many values it pushed. Every callback except MD5 catches exceptions,
 * stores them as pending on LuaScriptMgr's Lua state and returns 0. The three web-loading
 * callbacks turn a Lua function argument into a C# delegate that calls back into Lua whenever
 * NManagerPlatform invokes it.
 */
using System;
using LuaInterface;

public class NManagerPlatformWrap {
	private static Type classType = typeof(NManagerPlatform);

	public static void Register(IntPtr L)
	{
		// Lua-visible names mapped to callbacks; "New" is bound to a function that always raises
		// an error, and "__eq" supplies equality between wrapped objects.
		LuaMethod[] regs = new LuaMethod[]
		{
			new LuaMethod("Initialize", Initialize),
			new LuaMethod("KeyBack", KeyBack),
			new LuaMethod("GetPushStatus", GetPushStatus),
			new LuaMethod("SetPushStatus", SetPushStatus),
			new LuaMethod("GetUUId", GetUUId),
			new LuaMethod("ClearUUId", ClearUUId),
			new LuaMethod("OpenWebView", OpenWebView),
			new LuaMethod("CloseWebView", CloseWebView),
			new LuaMethod("ChannelId", ChannelId),
			new LuaMethod("MD5", MD5),
			new LuaMethod("Decode90km", Decode90km),
			new LuaMethod("OpenWWW", OpenWWW),
			new LuaMethod("LoadWWW", LoadWWW),
			new LuaMethod("LoadWWWByTime", LoadWWWByTime),
			new LuaMethod("New", _CreateNManagerPlatform),
			new LuaMethod("GetClassType", GetClassType),
			new LuaMethod("__eq", Lua_Eq),
		};

		// Instance has a getter and a null setter, so Lua can read it but this table gives no way
		// to assign it.
		LuaField[] fields = new LuaField[]
		{
			new LuaField("Instance", get_Instance, null),
		};

		LuaScriptMgr.RegisterLib(L, "NManagerPlatform", typeof(NManagerPlatform), regs, fields, typeof(UnityEngine.MonoBehaviour));
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int _CreateNManagerPlatform(IntPtr L)
	{
		// Lua cannot create instances; luaL_error raises a Lua error and does not return normally,
		// so the return below is not reached in that flow.
		LuaDLL.luaL_error(L, "NManagerPlatform class does not have a constructor function");
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetClassType(IntPtr L)
	{
		LuaScriptMgr.Push(L, classType);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_Instance(IntPtr L)
	{
		try
		{
			LuaScriptMgr.Push(L, NManagerPlatform.Instance);
			return 1;
		}
		catch (Exception e)
		{
			// The exception is not rethrown here; it is stored on the Lua state and the callback
			// reports zero results, the same pattern every guarded callback below follows.
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Initialize(IntPtr L)
	{
		try
		{
			// Initialize is static, so zero arguments are required; a colon-syntax call supplies
			// self as one argument and does not match this count.
			LuaScriptMgr.CheckArgsCount(L, 0);
			NManagerPlatform.Initialize();
			return 0;
		}
		catch (Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int KeyBack(IntPtr L)
	{
		try
		{
			LuaScriptMgr.CheckArgsCount(L, 1);
			// Instance methods expect self at index 1, so Lua must call them as obj:KeyBack(); the
			// count of 1 is self alone.
			NManagerPlatform obj = (NManagerPlatform)LuaScriptMgr.GetUnityObjectSelf(L, 1, "NManagerPlatform");
			obj.KeyBack();
			return 0;
		}
		catch (Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetPushStatus(IntPtr L)
	{
		try
		{
			LuaScriptMgr.CheckArgsCount(L, 1);
			NManagerPlatform obj = (NManagerPlatform)LuaScriptMgr.GetUnityObjectSelf(L, 1, "NManagerPlatform");
			bool o = obj.GetPushStatus();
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
	static int SetPushStatus(IntPtr L)
	{
		try
		{
			LuaScriptMgr.CheckArgsCount(L, 1);
			NManagerPlatform obj = (NManagerPlatform)LuaScriptMgr.GetUnityObjectSelf(L, 1, "NManagerPlatform");
			// SetPushStatus takes no value from Lua; only self is read, and nothing is pushed
			// back.
			obj.SetPushStatus();
			return 0;
		}
		catch (Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetUUId(IntPtr L)
	{
		try
		{
			LuaScriptMgr.CheckArgsCount(L, 1);
			NManagerPlatform obj = (NManagerPlatform)LuaScriptMgr.GetUnityObjectSelf(L, 1, "NManagerPlatform");
			string o = obj.GetUUId();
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
	static int ClearUUId(IntPtr L)
	{
		try
		{
			LuaScriptMgr.CheckArgsCount(L, 1);
			NManagerPlatform obj = (NManagerPlatform)LuaScriptMgr.GetUnityObjectSelf(L, 1, "NManagerPlatform");
			obj.ClearUUId();
			return 0;
		}
		catch (Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int OpenWebView(IntPtr L)
	{
		try
		{
			// Six stack slots: self, the path string, then width, height, x and y as numbers.
			LuaScriptMgr.CheckArgsCount(L, 6);
			NManagerPlatform obj = (NManagerPlatform)LuaScriptMgr.GetUnityObjectSelf(L, 1, "NManagerPlatform");
			string path = LuaScriptMgr.GetLuaString(L, 2);
			// Lua numbers are doubles and the cast truncates toward zero, so a width of 320.9
			// becomes 320 and -2.5 becomes -2; the same holds for height, x and y.
			int width = (int)LuaScriptMgr.GetNumber(L, 3);
			int height = (int)LuaScriptMgr.GetNumber(L, 4);
			int x = (int)LuaScriptMgr.GetNumber(L, 5);
			int y = (int)LuaScriptMgr.GetNumber(L, 6);
			obj.OpenWebView(path, width, height, x, y);
			return 0;
		}
		catch (Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int CloseWebView(IntPtr L)
	{
		try
		{
			LuaScriptMgr.CheckArgsCount(L, 1);
			NManagerPlatform obj = (NManagerPlatform)LuaScriptMgr.GetUnityObjectSelf(L, 1, "NManagerPlatform");
			obj.CloseWebView();
			return 0;
		}
		catch (Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int ChannelId(IntPtr L)
	{
		try
		{
			LuaScriptMgr.CheckArgsCount(L, 1);
			NManagerPlatform obj = (NManagerPlatform)LuaScriptMgr.GetUnityObjectSelf(L, 1, "NManagerPlatform");
			string o = obj.ChannelId();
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
	static int MD5(IntPtr L)
	{
		// The overload is chosen by argument count and the types in slots 1 and 2; the string
		// check runs first, so a Lua string in slot 2 goes to MD5(string).
		int count = LuaDLL.lua_gettop(L);

		if (count == 2 && LuaScriptMgr.CheckTypes(L, 1, typeof(NManagerPlatform), typeof(string)))
		{
			NManagerPlatform obj = (NManagerPlatform)LuaScriptMgr.GetUnityObjectSelf(L, 1, "NManagerPlatform");
			string result = LuaScriptMgr.GetString(L, 2);
			string o = obj.MD5(result);
			LuaScriptMgr.Push(L, o);
			return 1;
		}
		else if (count == 2 && LuaScriptMgr.CheckTypes(L, 1, typeof(NManagerPlatform), typeof(byte[])))
		{
			NManagerPlatform obj = (NManagerPlatform)LuaScriptMgr.GetUnityObjectSelf(L, 1, "NManagerPlatform");
			// A Lua array of numbers is converted to byte[] for the byte overload; the hash comes
			// back as a string either way.
			byte[] input = LuaScriptMgr.GetArrayNumber<byte>(L, 2);
			string o = obj.MD5(input);
			LuaScriptMgr.Push(L, o);
			return 1;
		}
		else
		{
			// Any other shape, such as a call with one or three arguments, raises a Lua error
			// instead of calling MD5.
			LuaDLL.luaL_error(L, "invalid arguments to method: NManagerPlatform.MD5");
		}

		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Decode90km(IntPtr L)
	{
		try
		{
			LuaScriptMgr.CheckArgsCount(L, 2);
			NManagerPlatform obj = (NManagerPlatform)LuaScriptMgr.GetUnityObjectSelf(L, 1, "NManagerPlatform");
			// Slot 2 is read as a numeric array and converted to byte[]; the returned byte[] goes
			// back to Lua through PushArray as one value.
			byte[] encodeBytes = LuaScriptMgr.GetArrayNumber<byte>(L, 2);
			byte[] o = obj.Decode90km(encodeBytes);
			LuaScriptMgr.PushArray(L, o);
			return 1;
		}
		catch (Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int OpenWWW(IntPtr L)
	{
		try
		{
			LuaScriptMgr.CheckArgsCount(L, 3);
			NManagerPlatform obj = (NManagerPlatform)LuaScriptMgr.GetUnityObjectSelf(L, 1, "NManagerPlatform");
			string url = LuaScriptMgr.GetLuaString(L, 2);
			Callback<int, string> callback = null;
			// The callback slot may hold a Lua function or an existing C# delegate of type
			// Callback<int, string>; only a Lua function gets wrapped.
			LuaTypes funcType = LuaDLL.lua_type(L, 3);

			if (funcType != LuaTypes.LUA_TFUNCTION)
			{
				callback = (Callback<int, string>)LuaScriptMgr.GetNetObject(L, 3, typeof(Callback<int, string>));
			}
			else
			{
				LuaFunction func = LuaScriptMgr.GetLuaFunction(L, 3);
				// The lambda captures L and func, so it can call Lua later whenever OpenWWW
				// invokes it. BeginPCall returns a stack top, the two values are pushed as the
				// function's arguments, and PCall runs it with 2 arguments. EndPCall then uses top
				// to restore the stack.
				callback = (param0, param1) =>
				{
					int top = func.BeginPCall();
					LuaScriptMgr.Push(L, param0);
					LuaScriptMgr.Push(L, param1);
					func.PCall(top, 2);
					func.EndPCall(top);
				};
			}

			obj.OpenWWW(url, callback);
			return 0;
		}
		catch (Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int LoadWWW(IntPtr L)
	{
		try
		{
			LuaScriptMgr.CheckArgsCount(L, 3);
			NManagerPlatform obj = (NManagerPlatform)LuaScriptMgr.GetUnityObjectSelf(L, 1, "NManagerPlatform");
			string url = LuaScriptMgr.GetLuaString(L, 2);
			Callback<bool, string> callback = null;
			LuaTypes funcType = LuaDLL.lua_type(L, 3);

			if (funcType != LuaTypes.LUA_TFUNCTION)
			{
				// Same conversion as OpenWWW, but the delegate type is Callback<bool, string>, so
				// Lua receives a boolean and a string.
				callback = (Callback<bool, string>)LuaScriptMgr.GetNetObject(L, 3, typeof(Callback<bool, string>));
			}
			else
			{
				LuaFunction func = LuaScriptMgr.GetLuaFunction(L, 3);
				callback = (param0, param1) =>
				{
					int top = func.BeginPCall();
					LuaScriptMgr.Push(L, param0);
					LuaScriptMgr.Push(L, param1);
					func.PCall(top, 2);
					func.EndPCall(top);
				};
			}

			obj.LoadWWW(url, callback);
			return 0;
		}
		catch (Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int LoadWWWByTime(IntPtr L)
	{
		try
		{
			LuaScriptMgr.CheckArgsCount(L, 4);
			NManagerPlatform obj = (NManagerPlatform)LuaScriptMgr.GetUnityObjectSelf(L, 1, "NManagerPlatform");
			string url = LuaScriptMgr.GetLuaString(L, 2);
			Callback<bool, string> callback = null;
			LuaTypes funcType = LuaDLL.lua_type(L, 3);

			if (funcType != LuaTypes.LUA_TFUNCTION)
			{
				// A non-function value in slot 3 is taken as an existing Callback<bool, string>
				// delegate.
				callback = (Callback<bool, string>)LuaScriptMgr.GetNetObject(L, 3, typeof(Callback<bool, string>));
			}
			else
			{
				LuaFunction func = LuaScriptMgr.GetLuaFunction(L, 3);
				callback = (param0, param1) =>
				{
					int top = func.BeginPCall();
					LuaScriptMgr.Push(L, param0);
					LuaScriptMgr.Push(L, param1);
					func.PCall(top, 2);
					func.EndPCall(top);
				};
			}

			// The fourth slot is read after the callback is built and narrowed from double to
			// float before LoadWWWByTime receives it.
			float time = (float)LuaScriptMgr.GetNumber(L, 4);
			obj.LoadWWWByTime(url, callback, time);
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
			// Values that are not UnityEngine.Object become null through as, so two such values
			// compare equal. Unity's == operator on UnityEngine.Object also treats a destroyed
			// object as equal to null.
			UnityEngine.Object arg0 = LuaScriptMgr.GetLuaObject(L, 1) as UnityEngine.Object;
			UnityEngine.Object arg1 = LuaScriptMgr.GetLuaObject(L, 2) as UnityEngine.Object;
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
