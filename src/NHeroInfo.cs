/*
 * Exposes the managed types NHeroInfoList and NHeroInfo to Lua scripts through LuaInterface
 * bindings. Each wrapper's Register builds tables of LuaMethod and LuaField entries that map Lua
 * names to static callbacks, and hands them to LuaScriptMgr.RegisterLib along with a parent type.
 * Instance callbacks read the managed object from Lua stack slot 1, call the matching member, push
 * any result and return how many values they pushed. Register has to run on a Lua state before
 * scripts there can use these names. Exceptions in the accessors and instance methods are caught
 * and handed to SetPendingException instead of escaping the native callback.
 */
using System;
using LuaInterface;

public class NHeroInfoListWrap
{
	/// <summary>
	/// Cached Type that GetClassType pushes, so Lua can get the managed type of NHeroInfoList
	/// without needing an instance.
	/// </summary>
	private static Type classType = typeof(NHeroInfoList);

	/// <summary>
	/// Builds the method and field tables for NHeroInfoList and registers them on state L under
	/// that name.
	/// </summary>
	public static void Register(IntPtr L)
	{
		// Each LuaMethod pairs the name Lua code calls with the static callback that runs, so
		// renaming a string changes the script-facing API but not the C# side.
		LuaMethod[] methods = new LuaMethod[]
		{
			new LuaMethod("GetItemByIndex", new LuaCSFunction(GetItemByIndex)),
			new LuaMethod("New", new LuaCSFunction(_CreateNHeroInfoList)),
			new LuaMethod("GetClassType", new LuaCSFunction(GetClassType)),
		};

		// Empty field table: NHeroInfoList exposes only the three methods above to Lua.
		LuaField[] fields = new LuaField[0];

		// NData<NHeroInfo> is passed to RegisterLib as the parent type of the registered class.
		LuaScriptMgr.RegisterLib(L, "NHeroInfoList", typeof(NHeroInfoList), methods, fields, typeof(NData<NHeroInfo>));
	}

	/// <summary>
	/// The MonoPInvokeCallback attribute marks the static method as callable from native code,
	/// which ahead-of-time compiled Mono builds need for delegates handed to the Lua library.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int _CreateNHeroInfoList(IntPtr L)
	{
		// lua_gettop gives the number of values on the stack, which here is the number of
		// arguments passed to New.
		int count = LuaDLL.lua_gettop(L);

		// Only a call with no arguments builds a list; NHeroInfoList.New(5) sees a count of 1 and
		// falls through to the error.
		if (count == 0)
		{
			NHeroInfoList obj = new NHeroInfoList();
			// PushObject places the new managed object on the Lua stack, and the return value of 1
			// tells Lua that one result was pushed.
			LuaScriptMgr.PushObject(L, obj);
			return 1;
		}

		// luaL_error raises a Lua error in the calling script with this message.
		LuaDLL.luaL_error(L, "invalid arguments to method: NHeroInfoList.New");
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int GetClassType(IntPtr L)
	{
		// Ignores any arguments and pushes the cached Type as the single result.
		LuaScriptMgr.Push(L, classType);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int GetItemByIndex(IntPtr L)
	{
		try
		{
			// Requires two stack values: the list in slot 1 and the index in slot 2, as a method
			// call list:GetItemByIndex(i) supplies them.
			LuaScriptMgr.CheckArgsCount(L, 2);
			// Fetches the managed list behind slot 1 and casts it; if the value has another type,
			// the cast throws and the catch below reports the exception.
			NHeroInfoList obj = (NHeroInfoList)LuaScriptMgr.GetNetObjectSelf(L, 1, "NHeroInfoList");
			// If the Lua number has a fraction, the int cast truncates it toward zero, so 2.7
			// reads as 2 and -0.5 reads as 0.
			int index = (int)LuaScriptMgr.GetNumber(L, 2);
			// The index is passed to the list unchanged, so its base and out-of-range behaviour
			// are whatever NHeroInfoList.GetItemByIndex does.
			NHeroInfo item = obj.GetItemByIndex(index);
			// Whatever GetItemByIndex returns, including null, is passed to PushObject as is.
			LuaScriptMgr.PushObject(L, item);
			return 1;
		}
		catch (Exception e)
		{
			// Any managed exception is stored as pending on the script manager's Lua instance
			// instead of unwinding through the native caller; returning 0 pushes no result.
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}
}

/// <summary>
/// Lua binding for NHeroInfo: a constructor, GetClassType, the instance method SkillIdByType,
/// read-only fields and write-only skill flags.
/// </summary>
public class NHeroInfoWrap
{
	private static Type classType = typeof(NHeroInfo);

	public static void Register(IntPtr L)
	{
		// SkillIdByType is the only instance method here; New and GetClassType work without an
		// object.
		LuaMethod[] methods = new LuaMethod[]
		{
			new LuaMethod("SkillIdByType", new LuaCSFunction(SkillIdByType)),
			new LuaMethod("New", new LuaCSFunction(_CreateNHeroInfo)),
			new LuaMethod("GetClassType", new LuaCSFunction(GetClassType)),
		};

		// Each LuaField takes a name, a getter and a setter; these bindings give the three Active
		// flags only a setter and every other field only a getter.
		LuaField[] fields = new LuaField[]
		{
			new LuaField("ActiveFSkill", null, new LuaCSFunction(set_ActiveFSkill)),
			new LuaField("ActiveJSkill", null, new LuaCSFunction(set_ActiveJSkill)),
			new LuaField("ActivePSkill", null, new LuaCSFunction(set_ActivePSkill)),
			new LuaField("IntroduceId", new LuaCSFunction(get_IntroduceId), null),
			new LuaField("Scale", new LuaCSFunction(get_Scale), null),
			new LuaField("ASkillCDs", new LuaCSFunction(get_ASkillCDs), null),
			new LuaField("ASkillID", new LuaCSFunction(get_ASkillID), null),
			new LuaField("PSkillID", new LuaCSFunction(get_PSkillID), null),
			new LuaField("OrigASkillID", new LuaCSFunction(get_OrigASkillID), null),
			new LuaField("OrigPSkillID", new LuaCSFunction(get_OrigPSkillID), null),
			new LuaField("JSkillID", new LuaCSFunction(get_JSkillID), null),
			new LuaField("FSkillID", new LuaCSFunction(get_FSkillID), null),
			new LuaField("AttackID", new LuaCSFunction(get_AttackID), null),
			new LuaField("JSkillIDs", new LuaCSFunction(get_JSkillIDs), null),
			new LuaField("FSkillIDs", new LuaCSFunction(get_FSkillIDs), null),
			new LuaField("AttackIDs", new LuaCSFunction(get_AttackIDs), null),
			new LuaField("AttrDamage", new LuaCSFunction(get_AttrDamage), null),
			new LuaField("AttrHP", new LuaCSFunction(get_AttrHP), null),
			new LuaField("AttrDefence", new LuaCSFunction(get_AttrDefence), null),
			new LuaField("AttrSpeed", new LuaCSFunction(get_AttrSpeed), null),
			new LuaField("ClassType", new LuaCSFunction(get_ClassType), null),
			new LuaField("ClassName", new LuaCSFunction(get_ClassName), null),
			new LuaField("AIID", new LuaCSFunction(get_AIID), null),
		};

		// NActorInfo is named as the parent type for this registration.
		LuaScriptMgr.RegisterLib(L, "NHeroInfo", typeof(NHeroInfo), methods, fields, typeof(NActorInfo));
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int _CreateNHeroInfo(IntPtr L)
	{
		// Follows the same zero-argument rule as NHeroInfoList.New, so any argument leads to the
		// error below.
		int count = LuaDLL.lua_gettop(L);

		if (count == 0)
		{
			NHeroInfo obj = new NHeroInfo();
			LuaScriptMgr.PushObject(L, obj);
			return 1;
		}

		LuaDLL.luaL_error(L, "invalid arguments to method: NHeroInfo.New");
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int GetClassType(IntPtr L)
	{
		LuaScriptMgr.Push(L, classType);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_IntroduceId(IntPtr L)
	{
		try
		{
			// Slot 1 holds the indexed object; the cast to NHeroInfo throws InvalidCastException
			// for any non-null value of another type, and the catch below handles it.
			object o = LuaScriptMgr.GetLuaObject(L, 1);
			NHeroInfo obj = (NHeroInfo)o;

			// A null result is turned into a Lua error whose wording depends on the Lua type found
			// in slot 1.
			if (obj == null)
			{
				LuaTypes types = LuaDLL.lua_type(L, 1);

				// A table in slot 1 gets the unknown-member message; nil or any other type gets
				// the nil-index message.
				if (types == LuaTypes.LUA_TTABLE)
				{
					LuaDLL.luaL_error(L, "unknown member name IntroduceId");
				}
				else
				{
					LuaDLL.luaL_error(L, "attempt to index IntroduceId on a nil value");
				}
			}

			// Push converts the value for Lua; the getters below follow this same pattern and
			// differ only in the member they read, the message text and the push call they use.
			LuaScriptMgr.Push(L, obj.IntroduceId);
			return 1;
		}
		catch (Exception e)
		{
			// The catch stores the exception instead of letting it leave the callback, and
			// returning 0 means nothing was pushed.
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_Scale(IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);
			NHeroInfo obj = (NHeroInfo)o;

			if (obj == null)
			{
				LuaTypes types = LuaDLL.lua_type(L, 1);

				if (types == LuaTypes.LUA_TTABLE)
				{
					LuaDLL.luaL_error(L, "unknown member name Scale");
				}
				else
				{
					LuaDLL.luaL_error(L, "attempt to index Scale on a nil value");
				}
			}

			// The compiler picks the Push overload from the declared type of Scale, so changing
			// that property's type can change how Lua receives the value.
			LuaScriptMgr.Push(L, obj.Scale);
			return 1;
		}
		catch (Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_ASkillCDs(IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);
			NHeroInfo obj = (NHeroInfo)o;

			if (obj == null)
			{
				LuaTypes types = LuaDLL.lua_type(L, 1);

				if (types == LuaTypes.LUA_TTABLE)
				{
					LuaDLL.luaL_error(L, "unknown member name ASkillCDs");
				}
				else
				{
					LuaDLL.luaL_error(L, "attempt to index ASkillCDs on a nil value");
				}
			}

			// ASkillCDs is an array, so PushArray hands the whole array to Lua in place of Push.
			LuaScriptMgr.PushArray(L, obj.ASkillCDs);
			return 1;
		}
		catch (Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_ASkillID(IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);
			NHeroInfo obj = (NHeroInfo)o;

			if (obj == null)
			{
				LuaTypes types = LuaDLL.lua_type(L, 1);

				if (types == LuaTypes.LUA_TTABLE)
				{
					LuaDLL.luaL_error(L, "unknown member name ASkillID");
				}
				else
				{
					LuaDLL.luaL_error(L, "attempt to index ASkillID on a nil value");
				}
			}

			// ASkillID and OrigASkillID are separate properties of NHeroInfo, and each has its own
			// getter here.
			LuaScriptMgr.Push(L, obj.ASkillID);
			return 1;
		}
		catch (Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_PSkillID(IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);
			NHeroInfo obj = (NHeroInfo)o;

			if (obj == null)
			{
				LuaTypes types = LuaDLL.lua_type(L, 1);

				if (types == LuaTypes.LUA_TTABLE)
				{
					LuaDLL.luaL_error(L, "unknown member name PSkillID");
				}
				else
				{
					LuaDLL.luaL_error(L, "attempt to index PSkillID on a nil value");
				}
			}

			LuaScriptMgr.Push(L, obj.PSkillID);
			return 1;
		}
		catch (Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_OrigASkillID(IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);
			NHeroInfo obj = (NHeroInfo)o;

			if (obj == null)
			{
				LuaTypes types = LuaDLL.lua_type(L, 1);

				if (types == LuaTypes.LUA_TTABLE)
				{
					LuaDLL.luaL_error(L, "unknown member name OrigASkillID");
				}
				else
				{
					LuaDLL.luaL_error(L, "attempt to index OrigASkillID on a nil value");
				}
			}

			// No setter is registered for OrigASkillID, so these bindings only ever read it.
			LuaScriptMgr.Push(L, obj.OrigASkillID);
			return 1;
		}
		catch (Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_OrigPSkillID(IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);
			NHeroInfo obj = (NHeroInfo)o;

			if (obj == null)
			{
				LuaTypes types = LuaDLL.lua_type(L, 1);

				if (types == LuaTypes.LUA_TTABLE)
				{
					LuaDLL.luaL_error(L, "unknown member name OrigPSkillID");
				}
				else
				{
					LuaDLL.luaL_error(L, "attempt to index OrigPSkillID on a nil value");
				}
			}

			LuaScriptMgr.Push(L, obj.OrigPSkillID);
			return 1;
		}
		catch (Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_JSkillID(IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);
			NHeroInfo obj = (NHeroInfo)o;

			if (obj == null)
			{
				LuaTypes types = LuaDLL.lua_type(L, 1);

				if (types == LuaTypes.LUA_TTABLE)
				{
					LuaDLL.luaL_error(L, "unknown member name JSkillID");
				}
				else
				{
					LuaDLL.luaL_error(L, "attempt to index JSkillID on a nil value");
				}
			}

			// The single-ID getters JSkillID, FSkillID and AttackID sit beside the array getters
			// JSkillIDs, FSkillIDs and AttackIDs, which use PushArray instead.
			LuaScriptMgr.Push(L, obj.JSkillID);
			return 1;
		}
		catch (Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_FSkillID(IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);
			NHeroInfo obj = (NHeroInfo)o;

			if (obj == null)
			{
				LuaTypes types = LuaDLL.lua_type(L, 1);

				if (types == LuaTypes.LUA_TTABLE)
				{
					LuaDLL.luaL_error(L, "unknown member name FSkillID");
				}
				else
				{
					LuaDLL.luaL_error(L, "attempt to index FSkillID on a nil value");
				}
			}

			LuaScriptMgr.Push(L, obj.FSkillID);
			return 1;
		}
		catch (Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_AttackID(IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);
			NHeroInfo obj = (NHeroInfo)o;

			if (obj == null)
			{
				LuaTypes types = LuaDLL.lua_type(L, 1);

				if (types == LuaTypes.LUA_TTABLE)
				{
					LuaDLL.luaL_error(L, "unknown member name AttackID");
				}
				else
				{
					LuaDLL.luaL_error(L, "attempt to index AttackID on a nil value");
				}
			}

			LuaScriptMgr.Push(L, obj.AttackID);
			return 1;
		}
		catch (Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_JSkillIDs(IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);
			NHeroInfo obj = (NHeroInfo)o;

			if (obj == null)
			{
				LuaTypes types = LuaDLL.lua_type(L, 1);

				if (types == LuaTypes.LUA_TTABLE)
				{
					LuaDLL.luaL_error(L, "unknown member name JSkillIDs");
				}
				else
				{
					LuaDLL.luaL_error(L, "attempt to index JSkillIDs on a nil value");
				}
			}

			// This property is array-typed, so it goes through PushArray like ASkillCDs.
			LuaScriptMgr.PushArray(L, obj.JSkillIDs);
			return 1;
		}
		catch (Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_FSkillIDs(IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);
			NHeroInfo obj = (NHeroInfo)o;

			if (obj == null)
			{
				LuaTypes types = LuaDLL.lua_type(L, 1);

				if (types == LuaTypes.LUA_TTABLE)
				{
					LuaDLL.luaL_error(L, "unknown member name FSkillIDs");
				}
				else
				{
					LuaDLL.luaL_error(L, "attempt to index FSkillIDs on a nil value");
				}
			}

			LuaScriptMgr.PushArray(L, obj.FSkillIDs);
			return 1;
		}
		catch (Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_AttackIDs(IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);
			NHeroInfo obj = (NHeroInfo)o;

			if (obj == null)
			{
				LuaTypes types = LuaDLL.lua_type(L, 1);

				if (types == LuaTypes.LUA_TTABLE)
				{
					LuaDLL.luaL_error(L, "unknown member name AttackIDs");
				}
				else
				{
					LuaDLL.luaL_error(L, "attempt to index AttackIDs on a nil value");
				}
			}

			LuaScriptMgr.PushArray(L, obj.AttackIDs);
			return 1;
		}
		catch (Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_AttrDamage(IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);
			NHeroInfo obj = (NHeroInfo)o;

			if (obj == null)
			{
				LuaTypes types = LuaDLL.lua_type(L, 1);

				if (types == LuaTypes.LUA_TTABLE)
				{
					LuaDLL.luaL_error(L, "unknown member name AttrDamage");
				}
				else
				{
					LuaDLL.luaL_error(L, "attempt to index AttrDamage on a nil value");
				}
			}

			// The four Attr getters differ only in the property they read; each one pushes one
			// value and returns 1.
			LuaScriptMgr.Push(L, obj.AttrDamage);
			return 1;
		}
		catch (Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_AttrHP(IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);
			NHeroInfo obj = (NHeroInfo)o;

			if (obj == null)
			{
				LuaTypes types = LuaDLL.lua_type(L, 1);

				if (types == LuaTypes.LUA_TTABLE)
				{
					LuaDLL.luaL_error(L, "unknown member name AttrHP");
				}
				else
				{
					LuaDLL.luaL_error(L, "attempt to index AttrHP on a nil value");
				}
			}

			LuaScriptMgr.Push(L, obj.AttrHP);
			return 1;
		}
		catch (Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_AttrDefence(IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);
			NHeroInfo obj = (NHeroInfo)o;

			if (obj == null)
			{
				LuaTypes types = LuaDLL.lua_type(L, 1);

				if (types == LuaTypes.LUA_TTABLE)
				{
					LuaDLL.luaL_error(L, "unknown member name AttrDefence");
				}
				else
				{
					LuaDLL.luaL_error(L, "attempt to index AttrDefence on a nil value");
				}
			}

			LuaScriptMgr.Push(L, obj.AttrDefence);
			return 1;
		}
		catch (Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_AttrSpeed(IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);
			NHeroInfo obj = (NHeroInfo)o;

			if (obj == null)
			{
				LuaTypes types = LuaDLL.lua_type(L, 1);

				if (types == LuaTypes.LUA_TTABLE)
				{
					LuaDLL.luaL_error(L, "unknown member name AttrSpeed");
				}
				else
				{
					LuaDLL.luaL_error(L, "attempt to index AttrSpeed on a nil value");
				}
			}

			LuaScriptMgr.Push(L, obj.AttrSpeed);
			return 1;
		}
		catch (Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_ClassType(IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);
			NHeroInfo obj = (NHeroInfo)o;

			if (obj == null)
			{
				LuaTypes types = LuaDLL.lua_type(L, 1);

				if (types == LuaTypes.LUA_TTABLE)
				{
					LuaDLL.luaL_error(L, "unknown member name ClassType");
				}
				else
				{
					LuaDLL.luaL_error(L, "attempt to index ClassType on a nil value");
				}
			}

			// The int cast means Lua receives a plain number for ClassType, not an enum object.
			LuaScriptMgr.Push(L, (int)obj.ClassType);
			return 1;
		}
		catch (Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_ClassName(IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);
			NHeroInfo obj = (NHeroInfo)o;

			if (obj == null)
			{
				LuaTypes types = LuaDLL.lua_type(L, 1);

				if (types == LuaTypes.LUA_TTABLE)
				{
					LuaDLL.luaL_error(L, "unknown member name ClassName");
				}
				else
				{
					LuaDLL.luaL_error(L, "attempt to index ClassName on a nil value");
				}
			}

			// ClassName is passed to Push unchanged, null included.
			LuaScriptMgr.Push(L, obj.ClassName);
			return 1;
		}
		catch (Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_AIID(IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);
			NHeroInfo obj = (NHeroInfo)o;

			if (obj == null)
			{
				LuaTypes types = LuaDLL.lua_type(L, 1);

				if (types == LuaTypes.LUA_TTABLE)
				{
					LuaDLL.luaL_error(L, "unknown member name AIID");
				}
				else
				{
					LuaDLL.luaL_error(L, "attempt to index AIID on a nil value");
				}
			}

			LuaScriptMgr.Push(L, obj.AIID);
			return 1;
		}
		catch (Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_ActiveFSkill(IntPtr L)
	{
		try
		{
			// Setters run the same null check as the getters and read the new value only after it
			// passes.
			object o = LuaScriptMgr.GetLuaObject(L, 1);
			NHeroInfo obj = (NHeroInfo)o;

			if (obj == null)
			{
				LuaTypes types = LuaDLL.lua_type(L, 1);

				if (types == LuaTypes.LUA_TTABLE)
				{
					LuaDLL.luaL_error(L, "unknown member name ActiveFSkill");
				}
				else
				{
					LuaDLL.luaL_error(L, "attempt to index ActiveFSkill on a nil value");
				}
			}

			// The assigned value is read from slot 3, with the object in slot 1; slot 2 is not
			// read, and GetBoolean converts the Lua value to a bool for the property.
			obj.ActiveFSkill = LuaScriptMgr.GetBoolean(L, 3);
			// Returning 0 tells Lua that the assignment produced no results.
			return 0;
		}
		catch (Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_ActiveJSkill(IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);
			NHeroInfo obj = (NHeroInfo)o;

			if (obj == null)
			{
				LuaTypes types = LuaDLL.lua_type(L, 1);

				if (types == LuaTypes.LUA_TTABLE)
				{
					LuaDLL.luaL_error(L, "unknown member name ActiveJSkill");
				}
				else
				{
					LuaDLL.luaL_error(L, "attempt to index ActiveJSkill on a nil value");
				}
			}

			// Uses the same slot-3 read as ActiveFSkill; only the target flag differs.
			obj.ActiveJSkill = LuaScriptMgr.GetBoolean(L, 3);
			return 0;
		}
		catch (Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_ActivePSkill(IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);
			NHeroInfo obj = (NHeroInfo)o;

			if (obj == null)
			{
				LuaTypes types = LuaDLL.lua_type(L, 1);

				if (types == LuaTypes.LUA_TTABLE)
				{
					LuaDLL.luaL_error(L, "unknown member name ActivePSkill");
				}
				else
				{
					LuaDLL.luaL_error(L, "attempt to index ActivePSkill on a nil value");
				}
			}

			obj.ActivePSkill = LuaScriptMgr.GetBoolean(L, 3);
			return 0;
		}
		catch (Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int SkillIdByType(IntPtr L)
	{
		try
		{
			// Called as hero:SkillIdByType(t), which puts the hero in slot 1 and t in slot 2; the
			// count of values is checked against two.
			LuaScriptMgr.CheckArgsCount(L, 2);
			NHeroInfo obj = (NHeroInfo)LuaScriptMgr.GetNetObjectSelf(L, 1, "NHeroInfo");
			// The number is truncated to int and then cast to ESkillType; C# does not check that
			// the int matches a defined member, so 99 becomes (ESkillType)99 and is passed on.
			ESkillType type = (ESkillType)(int)LuaScriptMgr.GetNumber(L, 2);
			// The result comes entirely from NHeroInfo.SkillIdByType, and this wrapper adds no
			// lookup of its own.
			int skillId = obj.SkillIdByType(type);
			// One int result is pushed, and the return value of 1 reports it.
			LuaScriptMgr.Push(L, skillId);
			return 1;
		}
		catch (Exception e)
		{
			// An exception from the cast or from SkillIdByType ends here with no result pushed.
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}
}
