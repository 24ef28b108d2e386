/*
 * Exposes the static helpers of NUtils to Lua as a library table named NUtils. Register builds a
 * name-to-callback array once and hands it to LuaScriptMgr.RegisterLib. After that, each Lua call
 * lands in one of the static callbacks below. The callback reads its arguments from the Lua stack,
 * forwards them to the matching NUtils method, pushes any result and returns how many values it
 * pushed. Apart from the cached class type, the callbacks keep no state.
 */
using System;
using LuaInterface;

public class NUtilsWrap
{
	/// <summary>
	/// Must run against a live Lua state before scripts reference NUtils. The strings in this array
	/// are the names Lua code calls, so renaming one breaks scripts without any C# compile error.
	/// </summary>
	public static void Register(IntPtr L)
	{
		LuaMethod[] regs = new LuaMethod[]
		{
			new LuaMethod("PathForWWW", PathForWWW),
			new LuaMethod("TextureIsOk", TextureIsOk),
			new LuaMethod("GetDateTimeByTimestamps", GetDateTimeByTimestamps),
			new LuaMethod("GetLocalDateTimeByTimestamps", GetLocalDateTimeByTimestamps),
			new LuaMethod("ConverToLocalHourMin", ConverToLocalHourMin),
			new LuaMethod("GetTimestampsByString", GetTimestampsByString),
			new LuaMethod("FormatStringValue", FormatStringValue),
			new LuaMethod("ParseStringValue", ParseStringValue),
			new LuaMethod("MD5", MD5),
			new LuaMethod("NumberDigit", NumberDigit),
			new LuaMethod("NumberOffset", NumberOffset),
			new LuaMethod("ConvertIntToByteArray", ConvertIntToByteArray),
			new LuaMethod("Platform", Platform),
			new LuaMethod("CallAndroidStaticFunc", CallAndroidStaticFunc),
			new LuaMethod("CallAndroidInstanceFunc", CallAndroidInstanceFunc),
			new LuaMethod("CallAndroidActivityFunc", CallAndroidActivityFunc),
			new LuaMethod("New", _CreateNUtils),
			new LuaMethod("GetClassType", GetClassType),
		};

		LuaScriptMgr.RegisterLib(L, "NUtils", regs);
	}

	/// <summary>
	/// Cached once so that GetClassType pushes the same Type object on every call.
	/// </summary>
	static Type classType = typeof(NUtils);

	/// <summary>
	/// This attribute lets a static method be passed to native Lua as a function pointer on
	/// ahead-of-time compiled platforms, so every callback added here needs it.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int _CreateNUtils(IntPtr L)
	{
		LuaDLL.luaL_error(L, "NUtils class does not have a constructor function");
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetClassType(IntPtr L)
	{
		LuaScriptMgr.Push(L, classType);
		return 1;
	}

	/// <summary>
	/// Every callback returns the count of values it left on the Lua stack as results: 1 when it
	/// pushed a return value, and 0 for void calls or after an exception.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int PathForWWW(IntPtr L)
	{
		try
		{
			// Requires exactly one argument; any other count fails here and is handled by the
			// catch block.
			LuaScriptMgr.CheckArgsCount(L, 1);
			System.String arg0 = LuaScriptMgr.GetLuaString(L, 1);
			System.String o = NUtils.PathForWWW(arg0);
			LuaScriptMgr.Push(L, o);
			return 1;
		}
		catch(Exception e)
		{
			// The exception is recorded as pending on the script manager and nothing is pushed, so
			// the Lua caller gets no return value from this call.
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int TextureIsOk(IntPtr L)
	{
		try
		{
			LuaScriptMgr.CheckArgsCount(L, 1);
			// GetUnityObject is asked for a Texture, so the argument must be a Texture-derived
			// Unity object.
			UnityEngine.Texture arg0 = (UnityEngine.Texture)LuaScriptMgr.GetUnityObject(L, 1, typeof(UnityEngine.Texture));
			System.Boolean o = NUtils.TextureIsOk(arg0);
			LuaScriptMgr.Push(L, o);
			return 1;
		}
		catch(Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetDateTimeByTimestamps(IntPtr L)
	{
		try
		{
			LuaScriptMgr.CheckArgsCount(L, 1);
			// Lua numbers are doubles, and this cast truncates toward zero: a timestamp of 1.9
			// reaches NUtils as 1.
			System.Int32 arg0 = (int)LuaScriptMgr.GetNumber(L, 1);
			System.DateTime o = NUtils.GetDateTimeByTimestamps(arg0);
			// The DateTime struct result goes through PushValue, whereas string and int results
			// use Push.
			LuaScriptMgr.PushValue(L, o);
			return 1;
		}
		catch(Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetLocalDateTimeByTimestamps(IntPtr L)
	{
		try
		{
			LuaScriptMgr.CheckArgsCount(L, 1);
			// Same truncating conversion as GetDateTimeByTimestamps; only the NUtils method called
			// differs.
			System.Int32 arg0 = (int)LuaScriptMgr.GetNumber(L, 1);
			System.DateTime o = NUtils.GetLocalDateTimeByTimestamps(arg0);
			LuaScriptMgr.PushValue(L, o);
			return 1;
		}
		catch(Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int ConverToLocalHourMin(IntPtr L)
	{
		try
		{
			LuaScriptMgr.CheckArgsCount(L, 1);
			System.String arg0 = LuaScriptMgr.GetLuaString(L, 1);
			System.String o = NUtils.ConverToLocalHourMin(arg0);
			LuaScriptMgr.Push(L, o);
			return 1;
		}
		catch(Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetTimestampsByString(IntPtr L)
	{
		try
		{
			LuaScriptMgr.CheckArgsCount(L, 1);
			System.String arg0 = LuaScriptMgr.GetLuaString(L, 1);
			System.Int32 o = NUtils.GetTimestampsByString(arg0);
			LuaScriptMgr.Push(L, o);
			return 1;
		}
		catch(Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int FormatStringValue(IntPtr L)
	{
		try
		{
			// Takes every value on the stack, from slot 1 to the top, as the params array, so any
			// number of arguments is accepted. With no arguments the count is 0.
			int count = LuaDLL.lua_gettop(L);
			System.Object[] arg0 = LuaScriptMgr.GetParamsObject(L, 1, count);
			System.String o = NUtils.FormatStringValue(arg0);
			LuaScriptMgr.Push(L, o);
			return 1;
		}
		catch(Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int ParseStringValue(IntPtr L)
	{
		try
		{
			LuaScriptMgr.CheckArgsCount(L, 1);
			System.String arg0 = LuaScriptMgr.GetLuaString(L, 1);
			System.String[] o = NUtils.ParseStringValue(arg0);
			// The whole string array is pushed as one value, so it counts as a single result.
			LuaScriptMgr.PushArray(L, o);
			return 1;
		}
		catch(Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int MD5(IntPtr L)
	{
		// MD5 has two overloads, so this callback chooses one by checking the argument's type
		// instead of calling CheckArgsCount.
		int count = LuaDLL.lua_gettop(L);

		// The string overload is tested first. The byte array overload is considered only when the
		// single argument is not a string.
		if(count == 1 && LuaScriptMgr.CheckTypes(L, 1, typeof(System.String)))
		{
			System.String arg0 = LuaScriptMgr.GetString(L, 1);
			System.String o = NUtils.MD5(arg0);
			LuaScriptMgr.Push(L, o);
			return 1;
		}
		else if(count == 1 && LuaScriptMgr.CheckTypes(L, 1, typeof(System.Byte[])))
		{
			System.Byte[] arg0 = LuaScriptMgr.GetArrayNumber<System.Byte>(L, 1);
			System.String o = NUtils.MD5(arg0);
			LuaScriptMgr.Push(L, o);
			return 1;
		}
		else
		{
			// Any other shape, such as no arguments, two arguments or a single number, ends in a
			// Lua error naming NUtils.MD5.
			LuaDLL.luaL_error(L, "invalid arguments to method: NUtils.MD5");
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int NumberDigit(IntPtr L)
	{
		try
		{
			LuaScriptMgr.CheckArgsCount(L, 1);
			System.Int32 arg0 = (int)LuaScriptMgr.GetNumber(L, 1);
			System.Int32 o = NUtils.NumberDigit(arg0);
			LuaScriptMgr.Push(L, o);
			return 1;
		}
		catch(Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int NumberOffset(IntPtr L)
	{
		try
		{
			// Both operands are truncated to int as in NumberDigit; for example, 7.8 and -2.5
			// arrive as 7 and -2.
			LuaScriptMgr.CheckArgsCount(L, 2);
			System.Int32 arg0 = (int)LuaScriptMgr.GetNumber(L, 1);
			System.Int32 arg1 = (int)LuaScriptMgr.GetNumber(L, 2);
			System.Int32 o = NUtils.NumberOffset(arg0,arg1);
			LuaScriptMgr.Push(L, o);
			return 1;
		}
		catch(Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int ConvertIntToByteArray(IntPtr L)
	{
		try
		{
			LuaScriptMgr.CheckArgsCount(L, 1);
			System.Int32 arg0 = (int)LuaScriptMgr.GetNumber(L, 1);
			System.Byte[] o = NUtils.ConvertIntToByteArray(arg0);
			// The byte array result is pushed as one array value.
			LuaScriptMgr.PushArray(L, o);
			return 1;
		}
		catch(Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Platform(IntPtr L)
	{
		try
		{
			// Takes no arguments, so passing any makes this count check fail.
			LuaScriptMgr.CheckArgsCount(L, 0);
			System.String o = NUtils.Platform();
			LuaScriptMgr.Push(L, o);
			return 1;
		}
		catch(Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int CallAndroidStaticFunc(IntPtr L)
	{
		try
		{
			// No fixed count is checked. Slots 1 and 2 are read as strings, and every value after
			// them goes into the params array. With five arguments, count - 2 is 3 and slots 3 to
			// 5 are passed; with exactly two arguments, the count passed is 0.
			int count = LuaDLL.lua_gettop(L);
			System.String arg0 = LuaScriptMgr.GetLuaString(L, 1);
			System.String arg1 = LuaScriptMgr.GetLuaString(L, 2);
			System.Object[] arg2 = LuaScriptMgr.GetParamsObject(L, 3, count - 2);
			NUtils.CallAndroidStaticFunc(arg0,arg1,arg2);
			// The NUtils call returns nothing, so nothing is pushed and zero results are reported.
			return 0;
		}
		catch(Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int CallAndroidInstanceFunc(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);
			System.String arg0 = LuaScriptMgr.GetLuaString(L, 1);
			System.String arg1 = LuaScriptMgr.GetLuaString(L, 2);
			// Same layout as CallAndroidStaticFunc: two leading strings, then the remaining count
			// - 2 values.
			System.Object[] arg2 = LuaScriptMgr.GetParamsObject(L, 3, count - 2);
			NUtils.CallAndroidInstanceFunc(arg0,arg1,arg2);
			return 0;
		}
		catch(Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int CallAndroidActivityFunc(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);
			System.String arg0 = LuaScriptMgr.GetLuaString(L, 1);
			// Only one leading string here, so the extra values start at slot 2 and number count -
			// 1. With three arguments, slots 2 and 3 are passed.
			System.Object[] arg1 = LuaScriptMgr.GetParamsObject(L, 2, count - 1);
			NUtils.CallAndroidActivityFunc(arg0,arg1);
			return 0;
		}
		catch(Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}
}
