/*
 * Exposes NDataGamePackage to Lua through the same stack-callback scheme, binding five methods and
 * eleven fields, with NDataPackage passed to RegisterLib as the base type where the element
 * wrapper passes object. Instance fields resolve their target from stack slot 1. Version,
 * ResourceVersion and ServerListData are static members that ignore the receiver. Four fields have
 * no setter. The push-tag methods expect the package as argument 1, followed by their real
 * arguments. Every accessor and method callback catches managed exceptions, records them as
 * pending on the shared interpreter and returns 0 results.
 */
using LuaInterface;

public class NDataGamePackageWrap {
	public NDataGamePackageWrap()
	{
	}

	/// <summary>
	/// Computed once, so GetClassType pushes the same Type instance on every call.
	/// </summary>
	static System.Type classType = typeof(NDataGamePackage);

	public static void Register(System.IntPtr L)
	{

		LuaMethod[] regs = new LuaMethod[]
		{
			new LuaMethod("GetPushTag", GetPushTag),
			new LuaMethod("SetPushTag", SetPushTag),
			new LuaMethod("InitPushTag", InitPushTag),
			new LuaMethod("New", _CreateNDataGamePackage),
			new LuaMethod("GetClassType", GetClassType),
		};

		// A null setter leaves the field with no write callback; PlayerInfoFullLevel, TagValue,
		// Version and ResourceVersion are registered this way.
		LuaField[] fields = new LuaField[]
		{
			new LuaField("PlayerInfoFullLevel", get_PlayerInfoFullLevel, null),
			new LuaField("TagValue", get_TagValue, null),
			new LuaField("Version", get_Version, null),
			new LuaField("ResourceVersion", get_ResourceVersion, null),
			new LuaField("ServerListData", get_ServerListData, set_ServerListData),
			new LuaField("GameAddress", get_GameAddress, set_GameAddress),
			new LuaField("GamePort", get_GamePort, set_GamePort),
			new LuaField("ZoneID", get_ZoneID, set_ZoneID),
			new LuaField("ZoneName", get_ZoneName, set_ZoneName),
			new LuaField("CID", get_CID, set_CID),
			new LuaField("MyIp", get_MyIp, set_MyIp),
		};

		LuaScriptMgr.RegisterLib(L, "NDataGamePackage", typeof(NDataGamePackage), regs, fields, typeof(NDataPackage));
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int _CreateNDataGamePackage(System.IntPtr L)
	{
		int count = LuaDLL.lua_gettop(L);

		// NDataGamePackage.New() gives a count of 0 and pushes one package, while
		// NDataGamePackage:New() passes the library table as argument 1, so the count is 1 and
		// luaL_error raises "invalid arguments".
		if (count == 0)
		{
			// Each call creates a fresh package, so two New() calls give separate instance fields
			// but still share the static ones.
			NDataGamePackage obj = new NDataGamePackage();
			LuaScriptMgr.PushObject(L, obj);
			return 1;
		}
		else
		{
			LuaDLL.luaL_error(L, "invalid arguments to method: NDataGamePackage.New");
		}

		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetClassType(System.IntPtr L)
	{
		LuaScriptMgr.Push(L, classType);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_PlayerInfoFullLevel(System.IntPtr L)
	{
		object o = null;
		try
		{
			// The receiver comes from slot 1; if it is a managed object of some other type, the
			// cast throws InvalidCastException, which the catch turns into a pending exception.
			o = LuaScriptMgr.GetLuaObject(L, 1);
			NDataGamePackage obj = (NDataGamePackage)o;

			// A null receiver gets the unknown-member message when slot 1 is a Lua table, and the
			// nil-index message for any other value such as nil.
			if (obj == null)
			{
				LuaTypes types = LuaDLL.lua_type(L, 1);

				if (types == LuaTypes.LUA_TTABLE)
				{
					LuaDLL.luaL_error(L, "unknown member name PlayerInfoFullLevel");
				}
				else
				{
					LuaDLL.luaL_error(L, "attempt to index PlayerInfoFullLevel on a nil value");
				}
			}

			LuaScriptMgr.Push(L, obj.PlayerInfoFullLevel);
			return 1;
		}
		catch (System.Exception e)
		{
			// The exception is stored on LuaScriptMgr.Instance's interpreter rather than leaving
			// the callback, and returning 0 means no result was pushed.
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_TagValue(System.IntPtr L)
	{
		object o = null;
		try
		{
			o = LuaScriptMgr.GetLuaObject(L, 1);
			NDataGamePackage obj = (NDataGamePackage)o;

			if (obj == null)
			{
				LuaTypes types = LuaDLL.lua_type(L, 1);

				if (types == LuaTypes.LUA_TTABLE)
				{
					LuaDLL.luaL_error(L, "unknown member name TagValue");
				}
				else
				{
					LuaDLL.luaL_error(L, "attempt to index TagValue on a nil value");
				}
			}

			LuaScriptMgr.Push(L, obj.TagValue);
			return 1;
		}
		catch (System.Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_Version(System.IntPtr L)
	{
		try
		{
			// Version is read as a static member, so this getter ignores slot 1 and returns the
			// same value whichever package the field is read through.
			LuaScriptMgr.Push(L, NDataGamePackage.Version);
			return 1;
		}
		catch (System.Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_ResourceVersion(System.IntPtr L)
	{
		try
		{
			// ResourceVersion is also static and, with no setter registered, can only be read from
			// Lua.
			LuaScriptMgr.Push(L, NDataGamePackage.ResourceVersion);
			return 1;
		}
		catch (System.Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_ServerListData(System.IntPtr L)
	{
		try
		{
			// ServerListData is static, so every NDataGamePackage seen from Lua shares one value,
			// and a write through any instance changes what all of them read.
			LuaScriptMgr.Push(L, NDataGamePackage.ServerListData);
			return 1;
		}
		catch (System.Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_GameAddress(System.IntPtr L)
	{
		object o = null;
		try
		{
			o = LuaScriptMgr.GetLuaObject(L, 1);
			NDataGamePackage obj = (NDataGamePackage)o;

			if (obj == null)
			{
				LuaTypes types = LuaDLL.lua_type(L, 1);

				if (types == LuaTypes.LUA_TTABLE)
				{
					LuaDLL.luaL_error(L, "unknown member name GameAddress");
				}
				else
				{
					LuaDLL.luaL_error(L, "attempt to index GameAddress on a nil value");
				}
			}

			LuaScriptMgr.Push(L, obj.GameAddress);
			return 1;
		}
		catch (System.Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_GamePort(System.IntPtr L)
	{
		object o = null;
		try
		{
			o = LuaScriptMgr.GetLuaObject(L, 1);
			NDataGamePackage obj = (NDataGamePackage)o;

			if (obj == null)
			{
				LuaTypes types = LuaDLL.lua_type(L, 1);

				if (types == LuaTypes.LUA_TTABLE)
				{
					LuaDLL.luaL_error(L, "unknown member name GamePort");
				}
				else
				{
					LuaDLL.luaL_error(L, "attempt to index GamePort on a nil value");
				}
			}

			LuaScriptMgr.Push(L, obj.GamePort);
			return 1;
		}
		catch (System.Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_ZoneID(System.IntPtr L)
	{
		object o = null;
		try
		{
			o = LuaScriptMgr.GetLuaObject(L, 1);
			NDataGamePackage obj = (NDataGamePackage)o;

			if (obj == null)
			{
				LuaTypes types = LuaDLL.lua_type(L, 1);

				if (types == LuaTypes.LUA_TTABLE)
				{
					LuaDLL.luaL_error(L, "unknown member name ZoneID");
				}
				else
				{
					LuaDLL.luaL_error(L, "attempt to index ZoneID on a nil value");
				}
			}

			LuaScriptMgr.Push(L, obj.ZoneID);
			return 1;
		}
		catch (System.Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_ZoneName(System.IntPtr L)
	{
		object o = null;
		try
		{
			o = LuaScriptMgr.GetLuaObject(L, 1);
			NDataGamePackage obj = (NDataGamePackage)o;

			if (obj == null)
			{
				LuaTypes types = LuaDLL.lua_type(L, 1);

				if (types == LuaTypes.LUA_TTABLE)
				{
					LuaDLL.luaL_error(L, "unknown member name ZoneName");
				}
				else
				{
					LuaDLL.luaL_error(L, "attempt to index ZoneName on a nil value");
				}
			}

			LuaScriptMgr.Push(L, obj.ZoneName);
			return 1;
		}
		catch (System.Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_CID(System.IntPtr L)
	{
		object o = null;
		try
		{
			o = LuaScriptMgr.GetLuaObject(L, 1);
			NDataGamePackage obj = (NDataGamePackage)o;

			if (obj == null)
			{
				LuaTypes types = LuaDLL.lua_type(L, 1);

				if (types == LuaTypes.LUA_TTABLE)
				{
					LuaDLL.luaL_error(L, "unknown member name CID");
				}
				else
				{
					LuaDLL.luaL_error(L, "attempt to index CID on a nil value");
				}
			}

			LuaScriptMgr.Push(L, obj.CID);
			return 1;
		}
		catch (System.Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_MyIp(System.IntPtr L)
	{
		object o = null;
		try
		{
			o = LuaScriptMgr.GetLuaObject(L, 1);
			NDataGamePackage obj = (NDataGamePackage)o;

			if (obj == null)
			{
				LuaTypes types = LuaDLL.lua_type(L, 1);

				if (types == LuaTypes.LUA_TTABLE)
				{
					LuaDLL.luaL_error(L, "unknown member name MyIp");
				}
				else
				{
					LuaDLL.luaL_error(L, "attempt to index MyIp on a nil value");
				}
			}

			LuaScriptMgr.Push(L, obj.MyIp);
			return 1;
		}
		catch (System.Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_ServerListData(System.IntPtr L)
	{
		try
		{
			// Writes the static from slot 3 without looking at slot 1, so assigning ServerListData
			// on any package replaces the shared string.
			NDataGamePackage.ServerListData = LuaScriptMgr.GetString(L, 3);
			return 0;
		}
		catch (System.Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_GameAddress(System.IntPtr L)
	{
		object o = null;
		try
		{
			o = LuaScriptMgr.GetLuaObject(L, 1);
			NDataGamePackage obj = (NDataGamePackage)o;

			if (obj == null)
			{
				LuaTypes types = LuaDLL.lua_type(L, 1);

				if (types == LuaTypes.LUA_TTABLE)
				{
					LuaDLL.luaL_error(L, "unknown member name GameAddress");
				}
				else
				{
					LuaDLL.luaL_error(L, "attempt to index GameAddress on a nil value");
				}
			}

			// Setters take the new value from slot 3. Slot 1 holds the target, and slot 2 is not
			// read here.
			obj.GameAddress = LuaScriptMgr.GetString(L, 3);
			return 0;
		}
		catch (System.Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_GamePort(System.IntPtr L)
	{
		object o = null;
		try
		{
			o = LuaScriptMgr.GetLuaObject(L, 1);
			NDataGamePackage obj = (NDataGamePackage)o;

			if (obj == null)
			{
				LuaTypes types = LuaDLL.lua_type(L, 1);

				if (types == LuaTypes.LUA_TTABLE)
				{
					LuaDLL.luaL_error(L, "unknown member name GamePort");
				}
				else
				{
					LuaDLL.luaL_error(L, "attempt to index GamePort on a nil value");
				}
			}

			// The Lua number is truncated toward zero, so 8080.7 stores 8080.
			obj.GamePort = (int)LuaScriptMgr.GetNumber(L, 3);
			return 0;
		}
		catch (System.Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_ZoneID(System.IntPtr L)
	{
		object o = null;
		try
		{
			o = LuaScriptMgr.GetLuaObject(L, 1);
			NDataGamePackage obj = (NDataGamePackage)o;

			if (obj == null)
			{
				LuaTypes types = LuaDLL.lua_type(L, 1);

				if (types == LuaTypes.LUA_TTABLE)
				{
					LuaDLL.luaL_error(L, "unknown member name ZoneID");
				}
				else
				{
					LuaDLL.luaL_error(L, "attempt to index ZoneID on a nil value");
				}
			}

			// The same truncation applies: 12.9 stores 12 and -1.5 stores -1.
			obj.ZoneID = (int)LuaScriptMgr.GetNumber(L, 3);
			return 0;
		}
		catch (System.Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_ZoneName(System.IntPtr L)
	{
		object o = null;
		try
		{
			o = LuaScriptMgr.GetLuaObject(L, 1);
			NDataGamePackage obj = (NDataGamePackage)o;

			if (obj == null)
			{
				LuaTypes types = LuaDLL.lua_type(L, 1);

				if (types == LuaTypes.LUA_TTABLE)
				{
					LuaDLL.luaL_error(L, "unknown member name ZoneName");
				}
				else
				{
					LuaDLL.luaL_error(L, "attempt to index ZoneName on a nil value");
				}
			}

			obj.ZoneName = LuaScriptMgr.GetString(L, 3);
			return 0;
		}
		catch (System.Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_CID(System.IntPtr L)
	{
		object o = null;
		try
		{
			o = LuaScriptMgr.GetLuaObject(L, 1);
			NDataGamePackage obj = (NDataGamePackage)o;

			if (obj == null)
			{
				LuaTypes types = LuaDLL.lua_type(L, 1);

				if (types == LuaTypes.LUA_TTABLE)
				{
					LuaDLL.luaL_error(L, "unknown member name CID");
				}
				else
				{
					LuaDLL.luaL_error(L, "attempt to index CID on a nil value");
				}
			}

			// CID, like GameAddress, ZoneName and MyIp, is stored as the string GetString returns
			// for slot 3.
			obj.CID = LuaScriptMgr.GetString(L, 3);
			return 0;
		}
		catch (System.Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_MyIp(System.IntPtr L)
	{
		object o = null;
		try
		{
			o = LuaScriptMgr.GetLuaObject(L, 1);
			NDataGamePackage obj = (NDataGamePackage)o;

			if (obj == null)
			{
				LuaTypes types = LuaDLL.lua_type(L, 1);

				if (types == LuaTypes.LUA_TTABLE)
				{
					LuaDLL.luaL_error(L, "unknown member name MyIp");
				}
				else
				{
					LuaDLL.luaL_error(L, "attempt to index MyIp on a nil value");
				}
			}

			obj.MyIp = LuaScriptMgr.GetString(L, 3);
			return 0;
		}
		catch (System.Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetPushTag(System.IntPtr L)
	{
		try
		{
			// Two stack values are expected, the package and the state, matching
			// pkg:GetPushTag(state); a dot call pkg.GetPushTag(state) would supply only one.
			LuaScriptMgr.CheckArgsCount(L, 2);
			NDataGamePackage obj = (NDataGamePackage)LuaScriptMgr.GetNetObjectSelf(L, 1, "NDataGamePackage");
			// The state arrives as a Lua number: 1.0 becomes int 1 and then EFirstPushState value
			// 1. The enum cast accepts any int, whether or not the enum names that value.
			EFirstPushState arg0 = (EFirstPushState)(int)LuaScriptMgr.GetNumber(L, 2);
			bool o = obj.GetPushTag(arg0);
			// The bool result is the single return value, hence return 1.
			LuaScriptMgr.Push(L, o);
			return 1;
		}
		catch (System.Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int SetPushTag(System.IntPtr L)
	{
		try
		{
			// Three values are expected: the receiver, the state number in slot 2 and the flag in
			// slot 3, as in pkg:SetPushTag(state, true).
			LuaScriptMgr.CheckArgsCount(L, 3);
			NDataGamePackage obj = (NDataGamePackage)LuaScriptMgr.GetNetObjectSelf(L, 1, "NDataGamePackage");
			EFirstPushState arg0 = (EFirstPushState)(int)LuaScriptMgr.GetNumber(L, 2);
			bool arg1 = LuaScriptMgr.GetBoolean(L, 3);
			obj.SetPushTag(arg0, arg1);
			return 0;
		}
		catch (System.Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int InitPushTag(System.IntPtr L)
	{
		try
		{
			LuaScriptMgr.CheckArgsCount(L, 2);
			NDataGamePackage obj = (NDataGamePackage)LuaScriptMgr.GetNetObjectSelf(L, 1, "NDataGamePackage");
			// The single argument is a string read from slot 2 with GetLuaString, which is then
			// handed to obj.InitPushTag.
			string arg0 = LuaScriptMgr.GetLuaString(L, 2);
			obj.InitPushTag(arg0);
			return 0;
		}
		catch (System.Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}
}
