/*
 * Exposes the NManagerChannel MonoBehaviour to Lua through LuaInterface. Register hands
 * LuaScriptMgr a table of callbacks and read-only field getters under the Lua name
 * "NManagerChannel". Each callback reads its arguments from the Lua stack L, calls the matching
 * static or instance member, pushes any result, and returns how many values it pushed. Instance
 * wrappers take the object as argument 1, so Lua calls them with colon syntax. Any exception is
 * caught, passed to SetPendingException, and 0 is returned.
 */
using System;
using LuaInterface;
using UnityEngine;

public class NManagerChannelWrap
{
	public NManagerChannelWrap()
	{
	}

	/// <summary>
	/// Cached Type that GetClassType pushes to Lua, so scripts can obtain it without reflection at
	/// call time.
	/// </summary>
	private static Type classType = typeof(NManagerChannel);

	/// <summary>
	/// The strings in both arrays are the names Lua scripts use. "New" maps to a callback that only
	/// raises an error, and "__eq" is the Lua equality metamethod name, so == between two wrapped
	/// values goes to Lua_Eq.
	/// </summary>
	public static void Register(IntPtr L)
	{
		LuaMethod[] a = new LuaMethod[]
		{
			new LuaMethod("Initialize", Initialize),
			new LuaMethod("ChannelId", ChannelId),
			new LuaMethod("ChannelName", ChannelName),
			new LuaMethod("IsLogined", IsLogined),
			new LuaMethod("Logout", Logout),
			new LuaMethod("Exit", Exit),
			new LuaMethod("HideToolBar", HideToolBar),
			new LuaMethod("AccountSwitch", AccountSwitch),
			new LuaMethod("EnterPlatform", EnterPlatform),
			new LuaMethod("SubmitLoginGameRole", SubmitLoginGameRole),
			new LuaMethod("OrderId", OrderId),
			new LuaMethod("UserExternalCall", UserExternalCall),
			new LuaMethod("IAPExternalCall", IAPExternalCall),
			new LuaMethod("BindingAccount", BindingAccount),
			new LuaMethod("New", _CreateNManagerChannel),
			new LuaMethod("GetClassType", GetClassType),
			new LuaMethod("__eq", Lua_Eq)
		};

		// Each field passes null as its setter, so only a getter is supplied and Lua gets no write
		// path for these members.
		LuaField[] b = new LuaField[]
		{
			new LuaField("Instance", get_Instance, null),
			new LuaField("Ext", get_Ext, null),
			new LuaField("UserId", get_UserId, null),
			new LuaField("IsGuest", get_IsGuest, null),
		};
		// MonoBehaviour is passed as the base type of the registered library.
		LuaScriptMgr.RegisterLib(L, "NManagerChannel", typeof(NManagerChannel), a, b, typeof(MonoBehaviour));
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int _CreateNManagerChannel(IntPtr L)
	{
		// Lua code can never construct a NManagerChannel; calling NManagerChannel.New() always
		// raises this error.
		LuaDLL.luaL_error(L, "NManagerChannel class does not have a constructor function");
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int GetClassType(IntPtr L)
	{
		// Returns 1 because exactly one value, the Type, was pushed.
		LuaScriptMgr.Push(L, classType);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_Instance(IntPtr L)
	{
		try
		{
			// The explicit cast to UnityEngine.Object selects the Push overload for Unity objects
			// rather than the general object overload.
			LuaScriptMgr.Push(L, (UnityEngine.Object)NManagerChannel.Instance);
			return 1;
		}
		catch (Exception e)
		{
			// The exception is recorded instead of propagating out of a native callback, and 0
			// tells Lua no result was pushed.
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_Ext(IntPtr L)
	{
		try
		{
			var obj = LuaScriptMgr.GetLuaObject(L, 1);
			// This is a direct cast, so a non-null object of another type throws
			// InvalidCastException and lands in the catch. Only a null lookup reaches the branch
			// below.
			var self = (NManagerChannel)obj;
			if (self == null)
			{
				var type = LuaDLL.lua_type(L, 1);
				// The two messages tell apart a Lua table at index 1 from any other value, such as
				// nil, that has no NManagerChannel behind it.
				if (type == LuaTypes.LUA_TTABLE)
				{
					LuaDLL.luaL_error(L, "unknown member name Ext");
				}
				else
				{
					LuaDLL.luaL_error(L, "attempt to index Ext on a nil value");
				}
			}

			LuaScriptMgr.Push(L, self.Ext);
			return 1;
		}
		catch (Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_UserId(IntPtr L)
	{
		try
		{
			// Same lookup and null handling as get_Ext, but reading UserId.
			var obj = LuaScriptMgr.GetLuaObject(L, 1);
			var self = (NManagerChannel)obj;
			if (self == null)
			{
				var type = LuaDLL.lua_type(L, 1);
				if (type == LuaTypes.LUA_TTABLE)
				{
					LuaDLL.luaL_error(L, "unknown member name UserId");
				}
				else
				{
					LuaDLL.luaL_error(L, "attempt to index UserId on a nil value");
				}
			}

			LuaScriptMgr.Push(L, self.UserId);
			return 1;
		}
		catch (Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_IsGuest(IntPtr L)
	{
		try
		{
			// Same lookup and null handling as get_Ext, but reading IsGuest.
			var obj = LuaScriptMgr.GetLuaObject(L, 1);
			var self = (NManagerChannel)obj;
			if (self == null)
			{
				var type = LuaDLL.lua_type(L, 1);
				if (type == LuaTypes.LUA_TTABLE)
				{
					LuaDLL.luaL_error(L, "unknown member name IsGuest");
				}
				else
				{
					LuaDLL.luaL_error(L, "attempt to index IsGuest on a nil value");
				}
			}

			LuaScriptMgr.Push(L, self.IsGuest);
			return 1;
		}
		catch (Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int Initialize(IntPtr L)
	{
		try
		{
			// Zero arguments are expected, so this static is called with dot syntax, as in
			// NManagerChannel.Initialize(). A colon call would pass an extra first argument and
			// fail the count check.
			LuaScriptMgr.CheckArgsCount(L, 0);
			NManagerChannel.Initialize();
			return 0;
		}
		catch (Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int ChannelId(IntPtr L)
	{
		try
		{
			LuaScriptMgr.CheckArgsCount(L, 0);
			// ChannelId and ChannelName are static and need no instance. They push one string and
			// return 1.
			string gen_ret = NManagerChannel.ChannelId();
			LuaScriptMgr.Push(L, gen_ret);
			return 1;
		}
		catch (Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int ChannelName(IntPtr L)
	{
		try
		{
			LuaScriptMgr.CheckArgsCount(L, 0);
			string gen_ret = NManagerChannel.ChannelName();
			LuaScriptMgr.Push(L, gen_ret);
			return 1;
		}
		catch (Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int IsLogined(IntPtr L)
	{
		try
		{
			// A count of 1 means only the receiver, as in ch:IsLogined(). GetUnityObjectSelf reads
			// it from index 1 and is given the type name "NManagerChannel".
			LuaScriptMgr.CheckArgsCount(L, 1);
			NManagerChannel gen_to_be_invoked = (NManagerChannel)LuaScriptMgr.GetUnityObjectSelf(L, 1, "NManagerChannel");
			bool gen_ret = gen_to_be_invoked.IsLogined();
			LuaScriptMgr.Push(L, gen_ret);
			return 1;
		}
		catch (Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int Logout(IntPtr L)
	{
		try
		{
			LuaScriptMgr.CheckArgsCount(L, 1);
			NManagerChannel gen_to_be_invoked = (NManagerChannel)LuaScriptMgr.GetUnityObjectSelf(L, 1, "NManagerChannel");
			// Logout, Exit, HideToolBar, AccountSwitch, EnterPlatform and SubmitLoginGameRole
			// share this shape. They take the receiver only, push nothing and return 0.
			gen_to_be_invoked.Logout();
			return 0;
		}
		catch (Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int Exit(IntPtr L)
	{
		try
		{
			LuaScriptMgr.CheckArgsCount(L, 1);
			NManagerChannel gen_to_be_invoked = (NManagerChannel)LuaScriptMgr.GetUnityObjectSelf(L, 1, "NManagerChannel");
			gen_to_be_invoked.Exit();
			return 0;
		}
		catch (Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int HideToolBar(IntPtr L)
	{
		try
		{
			LuaScriptMgr.CheckArgsCount(L, 1);
			NManagerChannel gen_to_be_invoked = (NManagerChannel)LuaScriptMgr.GetUnityObjectSelf(L, 1, "NManagerChannel");
			gen_to_be_invoked.HideToolBar();
			return 0;
		}
		catch (Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int AccountSwitch(IntPtr L)
	{
		try
		{
			LuaScriptMgr.CheckArgsCount(L, 1);
			NManagerChannel gen_to_be_invoked = (NManagerChannel)LuaScriptMgr.GetUnityObjectSelf(L, 1, "NManagerChannel");
			gen_to_be_invoked.AccountSwitch();
			return 0;
		}
		catch (Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int EnterPlatform(IntPtr L)
	{
		try
		{
			LuaScriptMgr.CheckArgsCount(L, 1);
			NManagerChannel gen_to_be_invoked = (NManagerChannel)LuaScriptMgr.GetUnityObjectSelf(L, 1, "NManagerChannel");
			gen_to_be_invoked.EnterPlatform();
			return 0;
		}
		catch (Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int SubmitLoginGameRole(IntPtr L)
	{
		try
		{
			LuaScriptMgr.CheckArgsCount(L, 1);
			NManagerChannel gen_to_be_invoked = (NManagerChannel)LuaScriptMgr.GetUnityObjectSelf(L, 1, "NManagerChannel");
			gen_to_be_invoked.SubmitLoginGameRole();
			return 0;
		}
		catch (Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int OrderId(IntPtr L)
	{
		try
		{
			LuaScriptMgr.CheckArgsCount(L, 1);
			NManagerChannel gen_to_be_invoked = (NManagerChannel)LuaScriptMgr.GetUnityObjectSelf(L, 1, "NManagerChannel");
			// Unlike ChannelId, OrderId is an instance method, so it needs the receiver at index
			// 1.
			string gen_ret = gen_to_be_invoked.OrderId();
			LuaScriptMgr.Push(L, gen_ret);
			return 1;
		}
		catch (Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int UserExternalCall(IntPtr L)
	{
		try
		{
			// Two arguments are expected, the receiver and one string, as in
			// ch:UserExternalCall(s). The string is read from index 2.
			LuaScriptMgr.CheckArgsCount(L, 2);
			NManagerChannel gen_to_be_invoked = (NManagerChannel)LuaScriptMgr.GetUnityObjectSelf(L, 1, "NManagerChannel");
			System.String arg0 = LuaScriptMgr.GetLuaString(L, 2);
			gen_to_be_invoked.UserExternalCall(arg0);
			return 0;
		}
		catch (Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int IAPExternalCall(IntPtr L)
	{
		try
		{
			// Same shape as UserExternalCall: the receiver plus one string from index 2.
			LuaScriptMgr.CheckArgsCount(L, 2);
			NManagerChannel gen_to_be_invoked = (NManagerChannel)LuaScriptMgr.GetUnityObjectSelf(L, 1, "NManagerChannel");
			System.String arg0 = LuaScriptMgr.GetLuaString(L, 2);
			gen_to_be_invoked.IAPExternalCall(arg0);
			return 0;
		}
		catch (Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int BindingAccount(IntPtr L)
	{
		try
		{
			LuaScriptMgr.CheckArgsCount(L, 2);
			NManagerChannel gen_to_be_invoked = (NManagerChannel)LuaScriptMgr.GetUnityObjectSelf(L, 1, "NManagerChannel");
			Callback<bool, string> arg0 = null;
			// Argument 2 may be a Lua function or an existing .NET delegate. Anything other than a
			// function goes to GetNetObject for conversion to Callback<bool, string>.
			LuaTypes funcType2 = LuaDLL.lua_type(L, 2);

			if (funcType2 != LuaTypes.LUA_TFUNCTION)
			{
				 arg0 = (Callback<bool, string>)LuaScriptMgr.GetNetObject(L, 2, typeof(Callback<bool, string>));
			}
			else
			{
				LuaFunction func = LuaScriptMgr.GetLuaFunction(L, 2);
				// The lambda captures func and L. When NManagerChannel invokes it with, say,
				// (true, "abc"), it pushes both values and calls the Lua function with 2
				// arguments.
				arg0 = (param0,param1) => 
				{
				// BeginPCall returns the stack top, which PCall and EndPCall use to restore the
				// stack after the call.
				int top = func.BeginPCall();
				LuaScriptMgr.Push(L, param0);
				LuaScriptMgr.Push(L, param1);
				func.PCall(top, 2);
				func.EndPCall(top);
				};
			}
			
			// When the callback fires is left to NManagerChannel.BindingAccount. This wrapper
			// returns as soon as the delegate is handed over.
			gen_to_be_invoked.BindingAccount(arg0);
			return 0;
		}
		catch (Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int Lua_Eq(IntPtr L)
	{
		try
		{
			LuaScriptMgr.CheckArgsCount(L, 2);
			// The "as" casts yield null for values that are not Unity objects, so comparing two
			// plain Lua tables gives null == null, which is true. The UnityEngine.Object ==
			// operator also counts a destroyed object as equal to null.
			UnityEngine.Object obj1 = LuaScriptMgr.GetLuaObject(L, 1) as UnityEngine.Object;
			UnityEngine.Object obj2 = LuaScriptMgr.GetLuaObject(L, 2) as UnityEngine.Object;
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
