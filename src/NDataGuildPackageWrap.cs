/*
 * Exposes NDataGuildPackage to Lua scripts through LuaInterface. Register builds one table of
 * method callbacks and one table of property getter and setter pairs, then hands both to
 * LuaScriptMgr.RegisterLib under the Lua name NDataGuildPackage, with NDataPackage as the base
 * type. Every callback is a static function of the Lua state pointer: it reads its receiver from
 * stack slot 1, does its work, and returns how many values it pushed back. Property setters take
 * the new value from slot 3, and method wrappers check the argument count before converting
 * arguments. A .NET exception never leaves a callback; it is stored as pending on the shared Lua
 * instance and the callback returns zero results.
 */
using LuaInterface;
using com.norbelio.common.proto.client;

public class NDataGuildPackageWrap
{
	/// <summary>
	/// The System.Type of the wrapped class, computed once and pushed unchanged by GetClassType.
	/// </summary>
	private static System.Type classType = typeof(NDataGuildPackage);

	/// <summary>
	/// Must run against a given Lua state before scripts in that state can use these names; it only
	/// builds the tables and delegates registration.
	/// </summary>
	public static void Register(System.IntPtr L)
	{
		// Each entry pairs the name Lua code calls with its static callback. Most names forward to
		// an instance method of the same name; "New" maps to the constructor wrapper and
		// "GetClassType" to the cached type, neither of which is an instance member.
		LuaMethod[] regs = new LuaMethod[]{
			new LuaMethod("GuildMemberCount", GuildMemberCount),
			new LuaMethod("DonatedUserCount", DonatedUserCount),
			new LuaMethod("AddDonateUserId", AddDonateUserId),
			new LuaMethod("GuildMemberByUserId", GuildMemberByUserId),
			new LuaMethod("GuildMemberSelf", GuildMemberSelf),
			new LuaMethod("RemoveGuildMember", RemoveGuildMember),
			new LuaMethod("AddGuildMember", AddGuildMember),
			new LuaMethod("ModifyGuildMemberGuildRole", ModifyGuildMemberGuildRole),
			new LuaMethod("RemoveApplyList", RemoveApplyList),
			new LuaMethod("MyMercenaryCount", MyMercenaryCount),
			new LuaMethod("AllMercenaryHasCache", AllMercenaryHasCache),
			new LuaMethod("New", _CreateNDataGuildPackage),
			new LuaMethod("GetClassType", GetClassType),
		};

		// Each LuaField lists a getter first and a setter second, so every property here is both
		// readable and writable from Lua.
		LuaField[] fields = new LuaField[]{
			new LuaField("GuildInfoList", get_GuildInfoList, set_GuildInfoList),
			new LuaField("MyGuildInfo", get_MyGuildInfo, set_MyGuildInfo),
			new LuaField("MyGuildRole", get_MyGuildRole, set_MyGuildRole),
			new LuaField("DonatedUserIdList", get_DonatedUserIdList, set_DonatedUserIdList),
			new LuaField("SearchGuildInfoList", get_SearchGuildInfoList, set_SearchGuildInfoList),
			new LuaField("GuildLogList", get_GuildLogList, set_GuildLogList),
			new LuaField("GuildMemberList", get_GuildMemberList, set_GuildMemberList),
			new LuaField("ApplyMemberList", get_ApplyMemberList, set_ApplyMemberList),
			new LuaField("MyMercenary", get_MyMercenary, set_MyMercenary),
			new LuaField("TodayMercenaryCount", get_TodayMercenaryCount, set_TodayMercenaryCount),
			new LuaField("AllMercenary", get_AllMercenary, set_AllMercenary),
			new LuaField("IsApply", get_IsApply, set_IsApply),
		};

		// Passing typeof(NDataPackage) as the last argument declares the base type for the
		// registered class alongside its own methods and fields.
		LuaScriptMgr.RegisterLib(L, "NDataGuildPackage", typeof(NDataGuildPackage), regs, fields, typeof(NDataPackage));
	}

	/// <summary>
	/// Constructor wrapper for NDataGuildPackage.New; the attribute lets a static method serve as a
	/// native callback under ahead-of-time compilation, as every callback in this class requires.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int _CreateNDataGuildPackage(System.IntPtr L)
	{
		// lua_gettop returns the number of arguments on the stack. NDataGuildPackage.New() gives 0
		// and succeeds; NDataGuildPackage:New() passes the class table as a hidden first argument,
		// gives 1, and lands in the error branch.
		int count = LuaDLL.lua_gettop(L);

		if (count == 0)
		{
			NDataGuildPackage obj = new NDataGuildPackage();
			// The new instance goes to Lua as an object reference, and returning 1 tells Lua that
			// one result was pushed.
			LuaScriptMgr.PushObject(L, obj);
			return 1;
		}
		else
		{
			// Any argument count other than zero is rejected, because the wrapped class is only
			// built through its parameterless constructor.
			LuaDLL.luaL_error(L, "invalid arguments to method: NDataGuildPackage.New");
		}

		return 0;
	}

	/// <summary>
	/// Ignores whatever arguments it receives and always returns exactly one value, the cached
	/// type.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetClassType(System.IntPtr L)
	{
		LuaScriptMgr.Push(L, classType);
		return 1;
	}

	/// <summary>
	/// Getter for GuildInfoList. All getters follow this shape: resolve the receiver, report a
	/// descriptive Lua error if it is missing, push the property value, and return 1.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_GuildInfoList(System.IntPtr L)
	{
		try
		{
			// Slot 1 holds the receiver the property was read on. If it resolves to an object of
			// another type, the cast throws InvalidCastException, which the catch block below
			// turns into a pending exception.
			object o = LuaScriptMgr.GetLuaObject(L, 1);
			NDataGuildPackage obj = (NDataGuildPackage)o;

			// A null result means slot 1 held no wrapped object, and the Lua type of that slot
			// selects the message.
			if (obj == null)
			{
				LuaTypes types = LuaDLL.lua_type(L, 1);

				// A plain table in slot 1 means the member lookup reached this getter on something
				// that is not an instance, so the error reports an unknown member rather than a
				// nil value.
				if (types == LuaTypes.LUA_TTABLE)
				{
					LuaDLL.luaL_error(L, "unknown member name GuildInfoList");
				}
				else
				{
					LuaDLL.luaL_error(L, "attempt to index GuildInfoList on a nil value");
				}
			}

			// List-valued properties go through PushObject; the int and bool properties below use
			// Push instead.
			LuaScriptMgr.PushObject(L, obj.GuildInfoList);
			return 1;
		}
		catch (System.Exception e)
		{
			// Storing the exception rather than rethrowing keeps it from propagating out of a
			// native callback; zero results are reported.
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	/// <summary>
	/// Getter for MyGuildInfo; pushes the GuildInfo object with the same receiver checks as the
	/// getter above.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_MyGuildInfo(System.IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);
			NDataGuildPackage obj = (NDataGuildPackage)o;

			if (obj == null)
			{
				LuaTypes types = LuaDLL.lua_type(L, 1);

				if (types == LuaTypes.LUA_TTABLE)
				{
					LuaDLL.luaL_error(L, "unknown member name MyGuildInfo");
				}
				else
				{
					LuaDLL.luaL_error(L, "attempt to index MyGuildInfo on a nil value");
				}
			}

			LuaScriptMgr.PushObject(L, obj.MyGuildInfo);
			return 1;
		}
		catch (System.Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	/// <summary>
	/// Getter for MyGuildRole. The GuildRole enum goes to Lua as its underlying int, so scripts
	/// compare it against numbers, not names.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_MyGuildRole(System.IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);
			NDataGuildPackage obj = (NDataGuildPackage)o;

			if (obj == null)
			{
				LuaTypes types = LuaDLL.lua_type(L, 1);

				if (types == LuaTypes.LUA_TTABLE)
				{
					LuaDLL.luaL_error(L, "unknown member name MyGuildRole");
				}
				else
				{
					LuaDLL.luaL_error(L, "attempt to index MyGuildRole on a nil value");
				}
			}

			// The int cast is needed because Push is given a plain number here; the matching
			// setter reverses it with a cast back to GuildRole.
			LuaScriptMgr.Push(L, (int)obj.MyGuildRole);
			return 1;
		}
		catch (System.Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	/// <summary>
	/// Getter for DonatedUserIdList; returns the list object itself, the same one AddDonateUserId
	/// and DonatedUserCount act on through the instance.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_DonatedUserIdList(System.IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);
			NDataGuildPackage obj = (NDataGuildPackage)o;

			if (obj == null)
			{
				LuaTypes types = LuaDLL.lua_type(L, 1);

				if (types == LuaTypes.LUA_TTABLE)
				{
					LuaDLL.luaL_error(L, "unknown member name DonatedUserIdList");
				}
				else
				{
					LuaDLL.luaL_error(L, "attempt to index DonatedUserIdList on a nil value");
				}
			}

			LuaScriptMgr.PushObject(L, obj.DonatedUserIdList);
			return 1;
		}
		catch (System.Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	/// <summary>
	/// Getter for SearchGuildInfoList; same receiver checks, pushes the list with PushObject.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_SearchGuildInfoList(System.IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);
			NDataGuildPackage obj = (NDataGuildPackage)o;

			if (obj == null)
			{
				LuaTypes types = LuaDLL.lua_type(L, 1);

				if (types == LuaTypes.LUA_TTABLE)
				{
					LuaDLL.luaL_error(L, "unknown member name SearchGuildInfoList");
				}
				else
				{
					LuaDLL.luaL_error(L, "attempt to index SearchGuildInfoList on a nil value");
				}
			}

			LuaScriptMgr.PushObject(L, obj.SearchGuildInfoList);
			return 1;
		}
		catch (System.Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	/// <summary>
	/// Getter for GuildLogList; same receiver checks, pushes the list with PushObject.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_GuildLogList(System.IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);
			NDataGuildPackage obj = (NDataGuildPackage)o;

			if (obj == null)
			{
				LuaTypes types = LuaDLL.lua_type(L, 1);

				if (types == LuaTypes.LUA_TTABLE)
				{
					LuaDLL.luaL_error(L, "unknown member name GuildLogList");
				}
				else
				{
					LuaDLL.luaL_error(L, "attempt to index GuildLogList on a nil value");
				}
			}

			LuaScriptMgr.PushObject(L, obj.GuildLogList);
			return 1;
		}
		catch (System.Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	/// <summary>
	/// Getter for GuildMemberList; pushes the list object that the member methods further down
	/// operate on through the instance.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_GuildMemberList(System.IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);
			NDataGuildPackage obj = (NDataGuildPackage)o;

			if (obj == null)
			{
				LuaTypes types = LuaDLL.lua_type(L, 1);

				if (types == LuaTypes.LUA_TTABLE)
				{
					LuaDLL.luaL_error(L, "unknown member name GuildMemberList");
				}
				else
				{
					LuaDLL.luaL_error(L, "attempt to index GuildMemberList on a nil value");
				}
			}

			LuaScriptMgr.PushObject(L, obj.GuildMemberList);
			return 1;
		}
		catch (System.Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	/// <summary>
	/// Getter for ApplyMemberList; same receiver checks, pushes the list with PushObject.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_ApplyMemberList(System.IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);
			NDataGuildPackage obj = (NDataGuildPackage)o;

			if (obj == null)
			{
				LuaTypes types = LuaDLL.lua_type(L, 1);

				if (types == LuaTypes.LUA_TTABLE)
				{
					LuaDLL.luaL_error(L, "unknown member name ApplyMemberList");
				}
				else
				{
					LuaDLL.luaL_error(L, "attempt to index ApplyMemberList on a nil value");
				}
			}

			LuaScriptMgr.PushObject(L, obj.ApplyMemberList);
			return 1;
		}
		catch (System.Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	/// <summary>
	/// Getter for MyMercenary; pushes the list, while MyMercenaryCount offers a count without
	/// crossing the list into Lua.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_MyMercenary(System.IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);
			NDataGuildPackage obj = (NDataGuildPackage)o;

			if (obj == null)
			{
				LuaTypes types = LuaDLL.lua_type(L, 1);

				if (types == LuaTypes.LUA_TTABLE)
				{
					LuaDLL.luaL_error(L, "unknown member name MyMercenary");
				}
				else
				{
					LuaDLL.luaL_error(L, "attempt to index MyMercenary on a nil value");
				}
			}

			LuaScriptMgr.PushObject(L, obj.MyMercenary);
			return 1;
		}
		catch (System.Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	/// <summary>
	/// Getter for TodayMercenaryCount; an int property, so it is pushed as a Lua number with Push.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_TodayMercenaryCount(System.IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);
			NDataGuildPackage obj = (NDataGuildPackage)o;

			if (obj == null)
			{
				LuaTypes types = LuaDLL.lua_type(L, 1);

				if (types == LuaTypes.LUA_TTABLE)
				{
					LuaDLL.luaL_error(L, "unknown member name TodayMercenaryCount");
				}
				else
				{
					LuaDLL.luaL_error(L, "attempt to index TodayMercenaryCount on a nil value");
				}
			}

			LuaScriptMgr.Push(L, obj.TodayMercenaryCount);
			return 1;
		}
		catch (System.Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	/// <summary>
	/// Getter for AllMercenary; same receiver checks, pushes the list with PushObject.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_AllMercenary(System.IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);
			NDataGuildPackage obj = (NDataGuildPackage)o;

			if (obj == null)
			{
				LuaTypes types = LuaDLL.lua_type(L, 1);

				if (types == LuaTypes.LUA_TTABLE)
				{
					LuaDLL.luaL_error(L, "unknown member name AllMercenary");
				}
				else
				{
					LuaDLL.luaL_error(L, "attempt to index AllMercenary on a nil value");
				}
			}

			LuaScriptMgr.PushObject(L, obj.AllMercenary);
			return 1;
		}
		catch (System.Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	/// <summary>
	/// Getter for IsApply; the bool is pushed as a Lua boolean with Push.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_IsApply(System.IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);
			NDataGuildPackage obj = (NDataGuildPackage)o;

			if (obj == null)
			{
				LuaTypes types = LuaDLL.lua_type(L, 1);

				if (types == LuaTypes.LUA_TTABLE)
				{
					LuaDLL.luaL_error(L, "unknown member name IsApply");
				}
				else
				{
					LuaDLL.luaL_error(L, "attempt to index IsApply on a nil value");
				}
			}

			LuaScriptMgr.Push(L, obj.IsApply);
			return 1;
		}
		catch (System.Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	/// <summary>
	/// Setter for GuildInfoList. Assignment from Lua calls a setter with the receiver, the key and
	/// the new value, so slot 1 is the instance and slot 3 the value. Slot 2 is never read.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_GuildInfoList(System.IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);
			NDataGuildPackage obj = (NDataGuildPackage)o;

			if (obj == null)
			{
				LuaTypes types = LuaDLL.lua_type(L, 1);

				if (types == LuaTypes.LUA_TTABLE)
				{
					LuaDLL.luaL_error(L, "unknown member name GuildInfoList");
				}
				else
				{
					LuaDLL.luaL_error(L, "attempt to index GuildInfoList on a nil value");
				}
			}

			// GetNetObject converts the value in slot 3 to an ArrayList before the assignment. The
			// setter pushes nothing, so it returns 0 on success as well as on failure.
			obj.GuildInfoList = (System.Collections.ArrayList)LuaScriptMgr.GetNetObject(L, 3, typeof(System.Collections.ArrayList));
			return 0;
		}
		catch (System.Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	/// <summary>
	/// Setter for MyGuildInfo; converts slot 3 to a GuildInfo object with the same receiver checks
	/// as the other setters.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_MyGuildInfo(System.IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);
			NDataGuildPackage obj = (NDataGuildPackage)o;

			if (obj == null)
			{
				LuaTypes types = LuaDLL.lua_type(L, 1);

				if (types == LuaTypes.LUA_TTABLE)
				{
					LuaDLL.luaL_error(L, "unknown member name MyGuildInfo");
				}
				else
				{
					LuaDLL.luaL_error(L, "attempt to index MyGuildInfo on a nil value");
				}
			}

			obj.MyGuildInfo = (GuildInfo)LuaScriptMgr.GetNetObject(L, 3, typeof(GuildInfo));
			return 0;
		}
		catch (System.Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	/// <summary>
	/// Setter for MyGuildRole; takes a Lua number, not an enum name.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_MyGuildRole(System.IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);
			NDataGuildPackage obj = (NDataGuildPackage)o;

			if (obj == null)
			{
				LuaTypes types = LuaDLL.lua_type(L, 1);

				if (types == LuaTypes.LUA_TTABLE)
				{
					LuaDLL.luaL_error(L, "unknown member name MyGuildRole");
				}
				else
				{
					LuaDLL.luaL_error(L, "attempt to index MyGuildRole on a nil value");
				}
			}

			// Lua numbers are floating point, and the int cast truncates toward zero, so 2.9
			// becomes role value 2. The enum cast accepts any integer, because C# does not require
			// a defined GuildRole member.
			obj.MyGuildRole = (GuildRole)(int)LuaScriptMgr.GetNumber(L, 3);
			return 0;
		}
		catch (System.Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	/// <summary>
	/// Setter for DonatedUserIdList; replaces the whole list, whereas AddDonateUserId adds a single
	/// id to the list the instance holds.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_DonatedUserIdList(System.IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);
			NDataGuildPackage obj = (NDataGuildPackage)o;

			if (obj == null)
			{
				LuaTypes types = LuaDLL.lua_type(L, 1);

				if (types == LuaTypes.LUA_TTABLE)
				{
					LuaDLL.luaL_error(L, "unknown member name DonatedUserIdList");
				}
				else
				{
					LuaDLL.luaL_error(L, "attempt to index DonatedUserIdList on a nil value");
				}
			}

			obj.DonatedUserIdList = (System.Collections.ArrayList)LuaScriptMgr.GetNetObject(L, 3, typeof(System.Collections.ArrayList));
			return 0;
		}
		catch (System.Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	/// <summary>
	/// Setter for SearchGuildInfoList; converts slot 3 to an ArrayList and assigns it.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_SearchGuildInfoList(System.IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);
			NDataGuildPackage obj = (NDataGuildPackage)o;

			if (obj == null)
			{
				LuaTypes types = LuaDLL.lua_type(L, 1);

				if (types == LuaTypes.LUA_TTABLE)
				{
					LuaDLL.luaL_error(L, "unknown member name SearchGuildInfoList");
				}
				else
				{
					LuaDLL.luaL_error(L, "attempt to index SearchGuildInfoList on a nil value");
				}
			}

			obj.SearchGuildInfoList = (System.Collections.ArrayList)LuaScriptMgr.GetNetObject(L, 3, typeof(System.Collections.ArrayList));
			return 0;
		}
		catch (System.Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	/// <summary>
	/// Setter for GuildLogList; converts slot 3 to an ArrayList and assigns it.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_GuildLogList(System.IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);
			NDataGuildPackage obj = (NDataGuildPackage)o;

			if (obj == null)
			{
				LuaTypes types = LuaDLL.lua_type(L, 1);

				if (types == LuaTypes.LUA_TTABLE)
				{
					LuaDLL.luaL_error(L, "unknown member name GuildLogList");
				}
				else
				{
					LuaDLL.luaL_error(L, "attempt to index GuildLogList on a nil value");
				}
			}

			obj.GuildLogList = (System.Collections.ArrayList)LuaScriptMgr.GetNetObject(L, 3, typeof(System.Collections.ArrayList));
			return 0;
		}
		catch (System.Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	/// <summary>
	/// Setter for GuildMemberList; replaces the list that AddGuildMember, RemoveGuildMember and the
	/// lookup methods work with on the instance.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_GuildMemberList(System.IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);
			NDataGuildPackage obj = (NDataGuildPackage)o;

			if (obj == null)
			{
				LuaTypes types = LuaDLL.lua_type(L, 1);

				if (types == LuaTypes.LUA_TTABLE)
				{
					LuaDLL.luaL_error(L, "unknown member name GuildMemberList");
				}
				else
				{
					LuaDLL.luaL_error(L, "attempt to index GuildMemberList on a nil value");
				}
			}

			obj.GuildMemberList = (System.Collections.ArrayList)LuaScriptMgr.GetNetObject(L, 3, typeof(System.Collections.ArrayList));
			return 0;
		}
		catch (System.Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	/// <summary>
	/// Setter for ApplyMemberList; replaces the list as a whole, while RemoveApplyList removes by a
	/// single int argument.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_ApplyMemberList(System.IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);
			NDataGuildPackage obj = (NDataGuildPackage)o;

			if (obj == null)
			{
				LuaTypes types = LuaDLL.lua_type(L, 1);

				if (types == LuaTypes.LUA_TTABLE)
				{
					LuaDLL.luaL_error(L, "unknown member name ApplyMemberList");
				}
				else
				{
					LuaDLL.luaL_error(L, "attempt to index ApplyMemberList on a nil value");
				}
			}

			obj.ApplyMemberList = (System.Collections.ArrayList)LuaScriptMgr.GetNetObject(L, 3, typeof(System.Collections.ArrayList));
			return 0;
		}
		catch (System.Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	/// <summary>
	/// Setter for MyMercenary; converts slot 3 to an ArrayList and assigns it.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_MyMercenary(System.IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);
			NDataGuildPackage obj = (NDataGuildPackage)o;

			if (obj == null)
			{
				LuaTypes types = LuaDLL.lua_type(L, 1);

				if (types == LuaTypes.LUA_TTABLE)
				{
					LuaDLL.luaL_error(L, "unknown member name MyMercenary");
				}
				else
				{
					LuaDLL.luaL_error(L, "attempt to index MyMercenary on a nil value");
				}
			}

			obj.MyMercenary = (System.Collections.ArrayList)LuaScriptMgr.GetNetObject(L, 3, typeof(System.Collections.ArrayList));
			return 0;
		}
		catch (System.Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	/// <summary>
	/// Setter for TodayMercenaryCount; the Lua number is truncated by the int cast, so 4.7 is
	/// stored as 4.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_TodayMercenaryCount(System.IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);
			NDataGuildPackage obj = (NDataGuildPackage)o;

			if (obj == null)
			{
				LuaTypes types = LuaDLL.lua_type(L, 1);

				if (types == LuaTypes.LUA_TTABLE)
				{
					LuaDLL.luaL_error(L, "unknown member name TodayMercenaryCount");
				}
				else
				{
					LuaDLL.luaL_error(L, "attempt to index TodayMercenaryCount on a nil value");
				}
			}

			obj.TodayMercenaryCount = (int)LuaScriptMgr.GetNumber(L, 3);
			return 0;
		}
		catch (System.Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	/// <summary>
	/// Setter for AllMercenary; converts slot 3 to an ArrayList and assigns it.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_AllMercenary(System.IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);
			NDataGuildPackage obj = (NDataGuildPackage)o;

			if (obj == null)
			{
				LuaTypes types = LuaDLL.lua_type(L, 1);

				if (types == LuaTypes.LUA_TTABLE)
				{
					LuaDLL.luaL_error(L, "unknown member name AllMercenary");
				}
				else
				{
					LuaDLL.luaL_error(L, "attempt to index AllMercenary on a nil value");
				}
			}

			obj.AllMercenary = (System.Collections.ArrayList)LuaScriptMgr.GetNetObject(L, 3, typeof(System.Collections.ArrayList));
			return 0;
		}
		catch (System.Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	/// <summary>
	/// Setter for IsApply; GetBoolean reads slot 3 as the new flag.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_IsApply(System.IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);
			NDataGuildPackage obj = (NDataGuildPackage)o;

			if (obj == null)
			{
				LuaTypes types = LuaDLL.lua_type(L, 1);

				if (types == LuaTypes.LUA_TTABLE)
				{
					LuaDLL.luaL_error(L, "unknown member name IsApply");
				}
				else
				{
					LuaDLL.luaL_error(L, "attempt to index IsApply on a nil value");
				}
			}

			obj.IsApply = LuaScriptMgr.GetBoolean(L, 3);
			return 0;
		}
		catch (System.Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	/// <summary>
	/// Wrapper for GuildMemberCount. The count of 1 covers only the receiver, so Lua calls it as
	/// pkg:GuildMemberCount() and any extra argument fails the check.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GuildMemberCount(System.IntPtr L)
	{
		try
		{
			LuaScriptMgr.CheckArgsCount(L, 1);
			// GetNetObjectSelf fetches the receiver from slot 1 and is given the Lua class name;
			// every method wrapper below starts this way.
			NDataGuildPackage obj = (NDataGuildPackage)LuaScriptMgr.GetNetObjectSelf(L, 1, "NDataGuildPackage");
			int o = obj.GuildMemberCount();
			LuaScriptMgr.Push(L, o);
			return 1;
		}
		catch (System.Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	/// <summary>
	/// Wrapper for DonatedUserCount; takes only the receiver and pushes the int result.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int DonatedUserCount(System.IntPtr L)
	{
		try
		{
			LuaScriptMgr.CheckArgsCount(L, 1);
			NDataGuildPackage obj = (NDataGuildPackage)LuaScriptMgr.GetNetObjectSelf(L, 1, "NDataGuildPackage");
			int o = obj.DonatedUserCount();
			LuaScriptMgr.Push(L, o);
			return 1;
		}
		catch (System.Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	/// <summary>
	/// Wrapper for AddDonateUserId. The count of 2 means receiver plus one id, as in
	/// pkg:AddDonateUserId(1001); the id is truncated to int, and nothing is returned to Lua.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int AddDonateUserId(System.IntPtr L)
	{
		try
		{
			LuaScriptMgr.CheckArgsCount(L, 2);
			NDataGuildPackage obj = (NDataGuildPackage)LuaScriptMgr.GetNetObjectSelf(L, 1, "NDataGuildPackage");
			int arg0 = (int)LuaScriptMgr.GetNumber(L, 2);
			obj.AddDonateUserId(arg0);
			return 0;
		}
		catch (System.Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	/// <summary>
	/// Wrapper for GuildMemberByUserId; takes receiver plus an int user id and pushes the returned
	/// GuildMember with PushObject.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GuildMemberByUserId(System.IntPtr L)
	{
		try
		{
			LuaScriptMgr.CheckArgsCount(L, 2);
			NDataGuildPackage obj = (NDataGuildPackage)LuaScriptMgr.GetNetObjectSelf(L, 1, "NDataGuildPackage");
			int arg0 = (int)LuaScriptMgr.GetNumber(L, 2);
			GuildMember o = obj.GuildMemberByUserId(arg0);
			LuaScriptMgr.PushObject(L, o);
			return 1;
		}
		catch (System.Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	/// <summary>
	/// Wrapper for GuildMemberSelf; takes only the receiver and pushes the GuildMember the instance
	/// returns.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GuildMemberSelf(System.IntPtr L)
	{
		try
		{
			LuaScriptMgr.CheckArgsCount(L, 1);
			NDataGuildPackage obj = (NDataGuildPackage)LuaScriptMgr.GetNetObjectSelf(L, 1, "NDataGuildPackage");
			GuildMember o = obj.GuildMemberSelf();
			LuaScriptMgr.PushObject(L, o);
			return 1;
		}
		catch (System.Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	/// <summary>
	/// Wrapper for RemoveGuildMember; takes receiver plus an int user id and pushes the bool the
	/// instance returns, so Lua gets true or false.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int RemoveGuildMember(System.IntPtr L)
	{
		try
		{
			LuaScriptMgr.CheckArgsCount(L, 2);
			NDataGuildPackage obj = (NDataGuildPackage)LuaScriptMgr.GetNetObjectSelf(L, 1, "NDataGuildPackage");
			int arg0 = (int)LuaScriptMgr.GetNumber(L, 2);
			bool o = obj.RemoveGuildMember(arg0);
			LuaScriptMgr.Push(L, o);
			return 1;
		}
		catch (System.Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	/// <summary>
	/// Wrapper for AddGuildMember. The second argument must convert to a GuildMember object rather
	/// than a number, and the call pushes nothing.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int AddGuildMember(System.IntPtr L)
	{
		try
		{
			LuaScriptMgr.CheckArgsCount(L, 2);
			NDataGuildPackage obj = (NDataGuildPackage)LuaScriptMgr.GetNetObjectSelf(L, 1, "NDataGuildPackage");
			GuildMember arg0 = (GuildMember)LuaScriptMgr.GetNetObject(L, 2, typeof(GuildMember));
			obj.AddGuildMember(arg0);
			return 0;
		}
		catch (System.Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	/// <summary>
	/// Wrapper for ModifyGuildMemberGuildRole; needs exactly three stack values: receiver, user id,
	/// and role number.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int ModifyGuildMemberGuildRole(System.IntPtr L)
	{
		try
		{
			LuaScriptMgr.CheckArgsCount(L, 3);
			NDataGuildPackage obj = (NDataGuildPackage)LuaScriptMgr.GetNetObjectSelf(L, 1, "NDataGuildPackage");
			int arg0 = (int)LuaScriptMgr.GetNumber(L, 2);
			// The role arrives as a Lua number and is truncated to int before the enum cast, the
			// same conversion the MyGuildRole setter uses.
			GuildRole arg1 = (GuildRole)(int)LuaScriptMgr.GetNumber(L, 3);
			obj.ModifyGuildMemberGuildRole(arg0, arg1);
			return 0;
		}
		catch (System.Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	/// <summary>
	/// Wrapper for RemoveApplyList; takes receiver plus an int argument, forwards it, and returns
	/// no value to Lua.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int RemoveApplyList(System.IntPtr L)
	{
		try
		{
			LuaScriptMgr.CheckArgsCount(L, 2);
			NDataGuildPackage obj = (NDataGuildPackage)LuaScriptMgr.GetNetObjectSelf(L, 1, "NDataGuildPackage");
			int arg0 = (int)LuaScriptMgr.GetNumber(L, 2);
			obj.RemoveApplyList(arg0);
			return 0;
		}
		catch (System.Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	/// <summary>
	/// Wrapper for MyMercenaryCount; takes only the receiver and pushes the int result.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int MyMercenaryCount(System.IntPtr L)
	{
		try
		{
			LuaScriptMgr.CheckArgsCount(L, 1);
			NDataGuildPackage obj = (NDataGuildPackage)LuaScriptMgr.GetNetObjectSelf(L, 1, "NDataGuildPackage");
			int o = obj.MyMercenaryCount();
			LuaScriptMgr.Push(L, o);
			return 1;
		}
		catch (System.Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	/// <summary>
	/// Wrapper for AllMercenaryHasCache; takes only the receiver and pushes the bool result as a
	/// Lua boolean.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int AllMercenaryHasCache(System.IntPtr L)
	{
		try
		{
			LuaScriptMgr.CheckArgsCount(L, 1);
			NDataGuildPackage obj = (NDataGuildPackage)LuaScriptMgr.GetNetObjectSelf(L, 1, "NDataGuildPackage");
			bool o = obj.AllMercenaryHasCache();
			LuaScriptMgr.Push(L, o);
			return 1;
		}
		catch (System.Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}
}
