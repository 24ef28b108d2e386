/*
 * Exposes the static settings of NGameConfig to Lua scripts as a library named "NGameConfig".
 * Register builds a method table and a field table and passes both to LuaScriptMgr.RegisterLib.
 * After that, Lua reads and writes of each listed field go to the matching get_ or set_ callback,
 * which copies the value between the Lua stack and the static member on NGameConfig. Every
 * callback returns the number of values it left on the stack. Exceptions are caught and handed to
 * SetPendingException, so none propagates out of a callback.
 */
using System;
using LuaInterface;
using UnityEngine;

public class NGameConfigWrap
{
	public NGameConfigWrap() { }

	/// <summary>
	/// Computed once when the class is initialised; GetClassType pushes this same Type object on
	/// every call.
	/// </summary>
	private static Type classType = typeof(NGameConfig);

	public static void Register(IntPtr L)
	{
		LuaMethod[] regs = new LuaMethod[]
		{
			new LuaMethod("New", _CreateNGameConfig),
			new LuaMethod("GetClassType", GetClassType),
		};

		// Each entry pairs a Lua-visible name with its getter and setter. ServerInfoUrl,
		// ServerCheckUrl, ThirdOauthLoginUrl and ThirdOauthGuestLoginUrl get null in place of a
		// setter, so Lua can read them but no setter callback exists for them.
		LuaField[] fields = new LuaField[]
		{
			new LuaField("kNoticeUrl", get_kNoticeUrl, set_kNoticeUrl),
			new LuaField("BundleServerPath", get_BundleServerPath, set_BundleServerPath),
			new LuaField("HostAndPort", get_HostAndPort, set_HostAndPort),
			new LuaField("UpdateUrl", get_UpdateUrl, set_UpdateUrl),
			new LuaField("Version", get_Version, set_Version),
			new LuaField("MyIpUrl", get_MyIpUrl,set_MyIpUrl),
			new LuaField("ServerInfoUrl", get_ServerInfoUrl, null),
			new LuaField("ServerCheckUrl", get_ServerCheckUrl, null),
			new LuaField("ThirdOauthLoginUrl", get_ThirdOauthLoginUrl, null),
			new LuaField("ThirdOauthGuestLoginUrl", get_ThirdOauthGuestLoginUrl, null),
			new LuaField("Language", get_Language, set_Language),
		};

		// Registration is keyed by the string "NGameConfig", so Lua code reaches these fields and
		// methods through that global name, with System.Object given as the base type.
		LuaScriptMgr.RegisterLib(L, "NGameConfig", typeof(NGameConfig), regs, fields, typeof(System.Object));
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int _CreateNGameConfig(IntPtr L)
	{
		// lua_gettop gives the argument count. NGameConfig.New() with no arguments gives 0, while
		// NGameConfig.New(x) gives 1.
		int count = LuaDLL.lua_gettop(L);

		if (count == 0)
		{
			NGameConfig obj = new NGameConfig();
			LuaScriptMgr.PushObject(L, obj);
			// One result is reported: the freshly pushed wrapper around the new instance.
			return 1;
		}
		else
		{
			// Any argument count other than zero raises a Lua error instead of building an object.
			LuaDLL.luaL_error(L, "invalid arguments to method: NGameConfig.New");
			return 0;
		}
	}

	/// <summary>
	/// Get the Type of this class instance, useful for orginalizing static class name
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetClassType(IntPtr L)
	{
		// Pushes the cached classType without reading any arguments.
		LuaScriptMgr.Push(L, classType);
		return 1;
	}

	/// <summary>
	/// The getters all follow one pattern. Each pushes the current static value and returns 1 so
	/// Lua receives one result. On an exception it pushes nothing and returns 0.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_kNoticeUrl(IntPtr L)
	{
		try
		{
			LuaScriptMgr.Push(L, NGameConfig.kNoticeUrl);
			return 1;
		}
		catch(Exception e)
		{
			// Stores the exception as pending rather than rethrowing it, since the callback was
			// entered from native Lua code.
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_BundleServerPath(IntPtr L)
	{
		try
		{
			LuaScriptMgr.Push(L, NGameConfig.BundleServerPath);
			return 1;
		}
		catch(Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_HostAndPort(IntPtr L)
	{
		try
		{
			LuaScriptMgr.Push(L, NGameConfig.HostAndPort);
			return 1;
		}
		catch(Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_UpdateUrl(IntPtr L)
	{
		try
		{
			LuaScriptMgr.Push(L, NGameConfig.UpdateUrl);
			return 1;
		}
		catch(Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_Version(IntPtr L)
	{
		try
		{
			LuaScriptMgr.Push(L, NGameConfig.Version);
			return 1;
		}
		catch(Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_MyIpUrl(IntPtr L)
	{
		try
		{
			LuaScriptMgr.Push(L, NGameConfig.MyIpUrl);
			return 1;
		}
		catch(Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}
	/// <summary>
	/// This is one of the four getters with no paired setter.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_ServerInfoUrl(IntPtr L)
	{
		try
		{
			LuaScriptMgr.Push(L, NGameConfig.ServerInfoUrl);
			return 1;
		}
		catch(Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_ServerCheckUrl(IntPtr L)
	{
		try
		{
			LuaScriptMgr.Push(L, NGameConfig.ServerCheckUrl);
			return 1;
		}
		catch(Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_ThirdOauthLoginUrl(IntPtr L)
	{
		try
		{
			LuaScriptMgr.Push(L, NGameConfig.ThirdOauthLoginUrl);
			return 1;
		}
		catch(Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_ThirdOauthGuestLoginUrl(IntPtr L)
	{
		try
		{
			LuaScriptMgr.Push(L, NGameConfig.ThirdOauthGuestLoginUrl);
			return 1;
		}
		catch(Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	/// <summary>
	/// The setters all read the assigned value from stack slot 3 and return 0 because they push
	/// nothing. A failed conversion ends in the same pending-exception path as the getters.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_kNoticeUrl(IntPtr L)
	{
		try
		{
			NGameConfig.kNoticeUrl = LuaScriptMgr.GetString(L, 3);
			return 0;
		}
		catch(Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_BundleServerPath(IntPtr L)
	{
		try
		{
			NGameConfig.BundleServerPath = LuaScriptMgr.GetString(L, 3);
			return 0;
		}
		catch(Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_HostAndPort(IntPtr L)
	{
		try
		{
			// HostAndPort is overwritten with whatever string Lua supplies. This setter does no
			// parsing or checking.
			NGameConfig.HostAndPort = LuaScriptMgr.GetString(L, 3);
			return 0;
		}
		catch(Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_UpdateUrl(IntPtr L)
	{
		try
		{
			NGameConfig.UpdateUrl = LuaScriptMgr.GetString(L, 3);
			return 0;
		}
		catch(Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_Version(IntPtr L)
	{
		try
		{
			NGameConfig.Version = LuaScriptMgr.GetString(L, 3);
			return 0;
		}
		catch(Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_MyIpUrl(IntPtr L)
	{
		try
		{
			NGameConfig.MyIpUrl = LuaScriptMgr.GetString(L, 3);
			return 0;
		}
		catch(Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_Language(IntPtr L)
	{
		try
		{
			// Pushes the ELanguage enum value itself, not a converted number.
			LuaScriptMgr.Push(L, NGameConfig.Language);
			return 1;
		}
		catch(Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_Language(IntPtr L)
	{
		try
		{
			// The Lua number is truncated to int before the enum cast; 2.7 becomes 2. The cast
			// accepts any int value.
			NGameConfig.Language = (ELanguage)(int)LuaScriptMgr.GetNumber(L, 3);
			return 0;
		}
		catch(Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException( e );
			return 0;
		}
	}
}
