/*
 * Exposes NDataPataPackage to Lua scripts through LuaInterface. Register builds one table of
 * callable methods and one of member accessors, then hands both to LuaScriptMgr.RegisterLib under
 * the Lua name NDataPataPackage, with NDataPackage given as the base type. Every callback follows
 * the Lua C-function contract: it reads arguments from the stack of state L and returns how many
 * values it pushed back. Field accessors get the target object from stack slot 1, raise a Lua
 * error when it is missing, then read or write one member. Method wrappers check the argument
 * count, convert Lua numbers to int, call the instance method and push any result, and every
 * accessor and method wrapper records managed exceptions on the shared Lua instance.
 */
using System;
using System.Collections.Generic;
using LuaInterface;

/// <summary>
/// Holds only static members; Lua reaches them through the delegates passed to RegisterLib, so the
/// class itself is never instantiated here.
/// </summary>
public class NDataPataPackageWrap
{
	/// <summary>
	/// Must run on a Lua state before scripts use NDataPataPackage. The strings in both arrays are
	/// the exact keys Lua code indexes, so renaming one changes the script-facing name while the C#
	/// target stays the same.
	/// </summary>
	public static void Register(IntPtr L) {
		// Each entry pairs a Lua-visible name with its callback. New and GetClassType are served
		// by this wrapper (constructor and Type lookup), while the other four forward to instance
		// methods of NDataPataPackage.
		LuaMethod[] regs = new LuaMethod[]
		{
			new LuaMethod("GetBossBlood", GetBossBlood),
			new LuaMethod("GetPataAwardStateById", GetPataAwardStateById),
			new LuaMethod("GetAwardBtnDot", GetAwardBtnDot),
			new LuaMethod("SetPataAllMoney", SetPataAllMoney),
			new LuaMethod("New", _CreateNDataPataPackage),
			new LuaMethod("GetClassType", GetClassType),
		};
		
		// All thirteen entries have both a getter and a setter, so Lua code can read and assign
		// every listed member.
		LuaField[] fields = new LuaField[]
		{
			new LuaField("SyncPataAwardsId", get_SyncPataAwardsId, set_SyncPataAwardsId),
			new LuaField("IsSkip", get_IsSkip, set_IsSkip),
			new LuaField("curLayer", get_curLayer, set_curLayer),
			new LuaField("SLayer", get_SLayer, set_SLayer),
			new LuaField("LastDemonTowerLayer", get_LastDemonTowerLayer, set_LastDemonTowerLayer),
			new LuaField("demonPoint", get_demonPoint, set_demonPoint),
			new LuaField("isMoveing", get_isMoveing, set_isMoveing),
			new LuaField("ViewIndex", get_ViewIndex, set_ViewIndex),
			new LuaField("MaxScore", get_MaxScore, set_MaxScore),
			new LuaField("DemonTowerDot", get_DemonTowerDot, set_DemonTowerDot),
			new LuaField("AddGlod", get_AddGlod, set_AddGlod),
			new LuaField("AddRmb", get_AddRmb, set_AddRmb),
			new LuaField("AddPataCurrency", get_AddPataCurrency, set_AddPataCurrency),
		};

		// The type passed here is the one the callbacks below cast slot 1 to, and
		// typeof(NDataPackage) is handed over as the base type of this registration.
		LuaScriptMgr.RegisterLib(L, "NDataPataPackage", typeof(NDataPataPackage), regs, fields, typeof(NDataPackage));
	}

	/// <summary>
	/// MonoPInvokeCallback marks the static method as a target for calls coming from native code,
	/// which ahead-of-time compiled Mono builds need for delegates invoked by the Lua C library.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int _CreateNDataPataPackage(IntPtr L) {
		// lua_gettop returns the number of values on the stack, which for this call is the number
		// of arguments passed to New.
		int count = LuaDLL.lua_gettop(L);

		// Only the parameterless form is supported: NDataPataPackage.New() gives count 0 and
		// succeeds, while New(5) gives count 1 and falls through to the error.
		if (count == 0) {
			NDataPataPackage obj = new NDataPataPackage();
			// PushObject hands the new instance to Lua, and returning 1 tells Lua that one result
			// is on the stack.
			LuaScriptMgr.PushObject(L, obj);
			return 1;
		}
		
		// Reached for any nonzero argument count; unlike the accessors there is no try/catch here,
		// so only the Lua error reports the problem.
		LuaDLL.luaL_error(L, "invalid arguments to method: NDataPataPackage.New");
		return 0;
	}

	/// <summary>
	/// Stored once in a static field and pushed unchanged by GetClassType, so Lua receives the Type
	/// of the wrapped class, not of this wrapper.
	/// </summary>
	static Type classType = typeof(NDataPataPackage);
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetClassType(IntPtr L) {
		LuaScriptMgr.Push(L, classType);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_SyncPataAwardsId(IntPtr L) {
		// A getter is called with the indexed object in slot 1; only that slot is read, because
		// the member is fixed by which getter runs.
		object o = null;

		try {
			o = LuaScriptMgr.GetLuaObject(L, 1);
			// The cast is direct, so a non-null value of another type throws InvalidCastException,
			// which the catch records; a null value passes the cast and is handled next.
			NDataPataPackage obj = (NDataPataPackage)o;

			// A null object is reported according to the raw Lua type in slot 1: a table gets the
			// unknown-member message, any other value gets the nil-index message.
			if (obj == null) {
				LuaTypes types = LuaDLL.lua_type(L, 1);

				if (types == LuaTypes.LUA_TTABLE) {
					LuaDLL.luaL_error(L, "unknown member name SyncPataAwardsId");
				} else {
					LuaDLL.luaL_error(L, "attempt to index SyncPataAwardsId on a nil value");
				}
			}

			// PushObject is used because this member is a Dictionary<int,int> reference; the
			// scalar getters below use Push.
			LuaScriptMgr.PushObject(L, obj.SyncPataAwardsId);

			// One value was pushed, so one result is returned.
			return 1;
		}
		catch (Exception e) {
			// Recording the exception instead of rethrowing keeps it from unwinding through the
			// native Lua caller; returning 0 means no result is left on the stack.
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;	
		}
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_IsSkip(IntPtr L) {
		object o = null;

		try {
			o = LuaScriptMgr.GetLuaObject(L, 1);
			NDataPataPackage obj = (NDataPataPackage)o;

			if (obj == null) {
				LuaTypes types = LuaDLL.lua_type(L, 1);

				if (types == LuaTypes.LUA_TTABLE) {
					LuaDLL.luaL_error(L, "unknown member name IsSkip");
				} else {
					LuaDLL.luaL_error(L, "attempt to index IsSkip on a nil value");
				}
			}

			// IsSkip is assigned through GetBoolean in its setter, so Push sends a Lua boolean
			// here.
			LuaScriptMgr.Push(L, obj.IsSkip);

			return 1;
		}
		catch (Exception e) {
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;	
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_curLayer(IntPtr L) {
		object o = null;

		try {
			o = LuaScriptMgr.GetLuaObject(L, 1);
			NDataPataPackage obj = (NDataPataPackage)o;

			if (obj == null) {
				LuaTypes types = LuaDLL.lua_type(L, 1);

				if (types == LuaTypes.LUA_TTABLE) {
					LuaDLL.luaL_error(L, "unknown member name curLayer");
				} else {
					LuaDLL.luaL_error(L, "attempt to index curLayer on a nil value");
				}
			}

			// The value read back is always whole: set_curLayer truncates, so a script that
			// assigned 3.7 reads 3 here.
			LuaScriptMgr.Push(L, obj.curLayer);

			return 1;
		}
		catch (Exception e) {
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;	
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_SLayer(IntPtr L) {
		object o = null;

		try {
			o = LuaScriptMgr.GetLuaObject(L, 1);
			NDataPataPackage obj = (NDataPataPackage)o;

			if (obj == null) {
				LuaTypes types = LuaDLL.lua_type(L, 1);

				if (types == LuaTypes.LUA_TTABLE) {
					LuaDLL.luaL_error(L, "unknown member name SLayer");
				} else {
					LuaDLL.luaL_error(L, "attempt to index SLayer on a nil value");
				}
			}

			// Reads the integer last stored by set_SLayer, after the same truncation as curLayer.
			LuaScriptMgr.Push(L, obj.SLayer);

			return 1;
		}
		catch (Exception e) {
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;	
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_LastDemonTowerLayer(IntPtr L) {
		object o = null;

		try {
			o = LuaScriptMgr.GetLuaObject(L, 1);
			NDataPataPackage obj = (NDataPataPackage)o;

			if (obj == null) {
				LuaTypes types = LuaDLL.lua_type(L, 1);

				if (types == LuaTypes.LUA_TTABLE) {
					LuaDLL.luaL_error(L, "unknown member name LastDemonTowerLayer");
				} else {
					LuaDLL.luaL_error(L, "attempt to index LastDemonTowerLayer on a nil value");
				}
			}

			// Reads the integer last stored by set_LastDemonTowerLayer; the null check above has
			// to come first because this line dereferences obj.
			LuaScriptMgr.Push(L, obj.LastDemonTowerLayer);

			return 1;
		}
		catch (Exception e) {
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;	
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_demonPoint(IntPtr L) {
		object o = null;

		try {
			o = LuaScriptMgr.GetLuaObject(L, 1);
			NDataPataPackage obj = (NDataPataPackage)o;

			if (obj == null) {
				LuaTypes types = LuaDLL.lua_type(L, 1);

				if (types == LuaTypes.LUA_TTABLE) {
					LuaDLL.luaL_error(L, "unknown member name demonPoint");
				} else {
					LuaDLL.luaL_error(L, "attempt to index demonPoint on a nil value");
				}
			}

			// demonPoint is stored by its setter as an int, so Lua receives a whole number.
			LuaScriptMgr.Push(L, obj.demonPoint);

			return 1;
		}
		catch (Exception e) {
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;	
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_isMoveing(IntPtr L) {
		object o = null;

		try {
			o = LuaScriptMgr.GetLuaObject(L, 1);
			NDataPataPackage obj = (NDataPataPackage)o;

			if (obj == null) {
				LuaTypes types = LuaDLL.lua_type(L, 1);

				if (types == LuaTypes.LUA_TTABLE) {
					LuaDLL.luaL_error(L, "unknown member name isMoveing");
				} else {
					LuaDLL.luaL_error(L, "attempt to index isMoveing on a nil value");
				}
			}

			// isMoveing is a boolean, matching the GetBoolean read in its setter.
			LuaScriptMgr.Push(L, obj.isMoveing);

			return 1;
		}
		catch (Exception e) {
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;	
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_ViewIndex(IntPtr L) {
		object o = null;

		try {
			o = LuaScriptMgr.GetLuaObject(L, 1);
			NDataPataPackage obj = (NDataPataPackage)o;

			if (obj == null) {
				LuaTypes types = LuaDLL.lua_type(L, 1);

				if (types == LuaTypes.LUA_TTABLE) {
					LuaDLL.luaL_error(L, "unknown member name ViewIndex");
				} else {
					LuaDLL.luaL_error(L, "attempt to index ViewIndex on a nil value");
				}
			}

			// ViewIndex reaches Lua as a whole number, because its setter truncates the assigned
			// value.
			LuaScriptMgr.Push(L, obj.ViewIndex);

			return 1;
		}
		catch (Exception e) {
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;	
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_MaxScore(IntPtr L) {
		object o = null;

		try {
			o = LuaScriptMgr.GetLuaObject(L, 1);
			NDataPataPackage obj = (NDataPataPackage)o;

			if (obj == null) {
				LuaTypes types = LuaDLL.lua_type(L, 1);

				if (types == LuaTypes.LUA_TTABLE) {
					LuaDLL.luaL_error(L, "unknown member name MaxScore");
				} else {
					LuaDLL.luaL_error(L, "attempt to index MaxScore on a nil value");
				}
			}

			// MaxScore is read back as whatever int its setter last stored, for example 99 after a
			// script assigned 99.9.
			LuaScriptMgr.Push(L, obj.MaxScore);

			return 1;
		}
		catch (Exception e) {
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;	
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_DemonTowerDot(IntPtr L) {
		object o = null;

		try {
			o = LuaScriptMgr.GetLuaObject(L, 1);
			NDataPataPackage obj = (NDataPataPackage)o;

			if (obj == null) {
				LuaTypes types = LuaDLL.lua_type(L, 1);

				if (types == LuaTypes.LUA_TTABLE) {
					LuaDLL.luaL_error(L, "unknown member name DemonTowerDot");
				} else {
					LuaDLL.luaL_error(L, "attempt to index DemonTowerDot on a nil value");
				}
			}

			// DemonTowerDot is a boolean flag, matching the GetBoolean read in set_DemonTowerDot.
			LuaScriptMgr.Push(L, obj.DemonTowerDot);

			return 1;
		}
		catch (Exception e) {
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;	
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_AddGlod(IntPtr L) {
		object o = null;

		try {
			o = LuaScriptMgr.GetLuaObject(L, 1);
			NDataPataPackage obj = (NDataPataPackage)o;

			if (obj == null) {
				LuaTypes types = LuaDLL.lua_type(L, 1);

				if (types == LuaTypes.LUA_TTABLE) {
					LuaDLL.luaL_error(L, "unknown member name AddGlod");
				} else {
					LuaDLL.luaL_error(L, "attempt to index AddGlod on a nil value");
				}
			}

			// AddGlod, AddRmb and AddPataCurrency below follow the same int read-back pattern as
			// the other integer getters.
			LuaScriptMgr.Push(L, obj.AddGlod);

			return 1;
		}
		catch (Exception e) {
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;	
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_AddRmb(IntPtr L) {
		object o = null;

		try {
			o = LuaScriptMgr.GetLuaObject(L, 1);
			NDataPataPackage obj = (NDataPataPackage)o;

			if (obj == null) {
				LuaTypes types = LuaDLL.lua_type(L, 1);

				if (types == LuaTypes.LUA_TTABLE) {
					LuaDLL.luaL_error(L, "unknown member name AddRmb");
				} else {
					LuaDLL.luaL_error(L, "attempt to index AddRmb on a nil value");
				}
			}

			LuaScriptMgr.Push(L, obj.AddRmb);

			return 1;
		}
		catch (Exception e) {
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;	
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_AddPataCurrency(IntPtr L) {
		object o = null;

		try {
			o = LuaScriptMgr.GetLuaObject(L, 1);
			NDataPataPackage obj = (NDataPataPackage)o;

			if (obj == null) {
				LuaTypes types = LuaDLL.lua_type(L, 1);

				if (types == LuaTypes.LUA_TTABLE) {
					LuaDLL.luaL_error(L, "unknown member name AddPataCurrency");
				} else {
					LuaDLL.luaL_error(L, "attempt to index AddPataCurrency on a nil value");
				}
			}

			// Last getter; every getter differs only in the member name and the Push overload
			// chosen by its type.
			LuaScriptMgr.Push(L, obj.AddPataCurrency);

			return 1;
		}
		catch (Exception e) {
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;	
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_SyncPataAwardsId(IntPtr L) {
		// Setters resolve the object exactly as the getters do before touching the value slot.
		object o = null;

		try {
			o = LuaScriptMgr.GetLuaObject(L, 1);
			NDataPataPackage obj = (NDataPataPackage)o;

			if (obj == null) {
				LuaTypes types = LuaDLL.lua_type(L, 1);

				if (types == LuaTypes.LUA_TTABLE) {
					LuaDLL.luaL_error(L, "unknown member name SyncPataAwardsId");
				} else {
					LuaDLL.luaL_error(L, "attempt to index SyncPataAwardsId on a nil value");
				}
			}

			// The value is read from slot 3 because an assignment handler gets (object, key,
			// value), with the key in slot 2. GetNetObject checks the value against
			// Dictionary<int,int>, and the assignment replaces the whole dictionary reference
			// rather than merging its entries.
			obj.SyncPataAwardsId = (Dictionary<int,int>)LuaScriptMgr.GetNetObject(L, 3, typeof(Dictionary<int,int>));

			// A setter pushes nothing, so it returns 0 results.
			return 0;
		}
		catch (Exception e) {
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;	
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_IsSkip(IntPtr L) {
		object o = null;

		try {
			o = LuaScriptMgr.GetLuaObject(L, 1);
			NDataPataPackage obj = (NDataPataPackage)o;

			if (obj == null) {
				LuaTypes types = LuaDLL.lua_type(L, 1);

				if (types == LuaTypes.LUA_TTABLE) {
					LuaDLL.luaL_error(L, "unknown member name IsSkip");
				} else {
					LuaDLL.luaL_error(L, "attempt to index IsSkip on a nil value");
				}
			}

			// GetBoolean reads slot 3 as a Lua boolean, and the setter stores it directly.
			obj.IsSkip = LuaScriptMgr.GetBoolean(L, 3);

			return 0;
		}
		catch (Exception e) {
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;	
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_curLayer(IntPtr L) {
		object o = null;

		try {
			o = LuaScriptMgr.GetLuaObject(L, 1);
			NDataPataPackage obj = (NDataPataPackage)o;

			if (obj == null) {
				LuaTypes types = LuaDLL.lua_type(L, 1);

				if (types == LuaTypes.LUA_TTABLE) {
					LuaDLL.luaL_error(L, "unknown member name curLayer");
				} else {
					LuaDLL.luaL_error(L, "attempt to index curLayer on a nil value");
				}
			}

			// GetNumber yields a double and the cast truncates toward zero, so assigning 3.7
			// stores 3 and assigning -2.5 stores -2.
			obj.curLayer = (int)LuaScriptMgr.GetNumber(L, 3);

			return 0;
		}
		catch (Exception e) {
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;	
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_SLayer(IntPtr L) {
		object o = null;

		try {
			o = LuaScriptMgr.GetLuaObject(L, 1);
			NDataPataPackage obj = (NDataPataPackage)o;

			if (obj == null) {
				LuaTypes types = LuaDLL.lua_type(L, 1);

				if (types == LuaTypes.LUA_TTABLE) {
					LuaDLL.luaL_error(L, "unknown member name SLayer");
				} else {
					LuaDLL.luaL_error(L, "attempt to index SLayer on a nil value");
				}
			}

			// Same truncating conversion as curLayer; fractional layer values are lost.
			obj.SLayer = (int)LuaScriptMgr.GetNumber(L, 3);

			return 0;
		}
		catch (Exception e) {
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;	
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_LastDemonTowerLayer(IntPtr L) {
		object o = null;

		try {
			o = LuaScriptMgr.GetLuaObject(L, 1);
			NDataPataPackage obj = (NDataPataPackage)o;

			if (obj == null) {
				LuaTypes types = LuaDLL.lua_type(L, 1);

				if (types == LuaTypes.LUA_TTABLE) {
					LuaDLL.luaL_error(L, "unknown member name LastDemonTowerLayer");
				} else {
					LuaDLL.luaL_error(L, "attempt to index LastDemonTowerLayer on a nil value");
				}
			}

			// Stored with the same (int) truncation as the other integer setters.
			obj.LastDemonTowerLayer = (int)LuaScriptMgr.GetNumber(L, 3);

			return 0;
		}
		catch (Exception e) {
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;	
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_demonPoint(IntPtr L) {
		object o = null;

		try {
			o = LuaScriptMgr.GetLuaObject(L, 1);
			NDataPataPackage obj = (NDataPataPackage)o;

			if (obj == null) {
				LuaTypes types = LuaDLL.lua_type(L, 1);

				if (types == LuaTypes.LUA_TTABLE) {
					LuaDLL.luaL_error(L, "unknown member name demonPoint");
				} else {
					LuaDLL.luaL_error(L, "attempt to index demonPoint on a nil value");
				}
			}

			// demonPoint gets the truncated integer from slot 3.
			obj.demonPoint = (int)LuaScriptMgr.GetNumber(L, 3);

			return 0;
		}
		catch (Exception e) {
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;	
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_isMoveing(IntPtr L) {
		object o = null;

		try {
			o = LuaScriptMgr.GetLuaObject(L, 1);
			NDataPataPackage obj = (NDataPataPackage)o;

			if (obj == null) {
				LuaTypes types = LuaDLL.lua_type(L, 1);

				if (types == LuaTypes.LUA_TTABLE) {
					LuaDLL.luaL_error(L, "unknown member name isMoveing");
				} else {
					LuaDLL.luaL_error(L, "attempt to index isMoveing on a nil value");
				}
			}

			// isMoveing takes a boolean from slot 3 like IsSkip.
			obj.isMoveing = LuaScriptMgr.GetBoolean(L, 3);

			return 0;
		}
		catch (Exception e) {
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;	
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_ViewIndex(IntPtr L) {
		object o = null;

		try {
			o = LuaScriptMgr.GetLuaObject(L, 1);
			NDataPataPackage obj = (NDataPataPackage)o;

			if (obj == null) {
				LuaTypes types = LuaDLL.lua_type(L, 1);

				if (types == LuaTypes.LUA_TTABLE) {
					LuaDLL.luaL_error(L, "unknown member name ViewIndex");
				} else {
					LuaDLL.luaL_error(L, "attempt to index ViewIndex on a nil value");
				}
			}

			// ViewIndex is truncated to int, for example 1.9 becomes 1.
			obj.ViewIndex = (int)LuaScriptMgr.GetNumber(L, 3);

			return 0;
		}
		catch (Exception e) {
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;	
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_MaxScore(IntPtr L) {
		object o = null;

		try {
			o = LuaScriptMgr.GetLuaObject(L, 1);
			NDataPataPackage obj = (NDataPataPackage)o;

			if (obj == null) {
				LuaTypes types = LuaDLL.lua_type(L, 1);

				if (types == LuaTypes.LUA_TTABLE) {
					LuaDLL.luaL_error(L, "unknown member name MaxScore");
				} else {
					LuaDLL.luaL_error(L, "attempt to index MaxScore on a nil value");
				}
			}

			// MaxScore stores the truncated value and adds no clamping of its own.
			obj.MaxScore = (int)LuaScriptMgr.GetNumber(L, 3);

			return 0;
		}
		catch (Exception e) {
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;	
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_DemonTowerDot(IntPtr L) {
		object o = null;

		try {
			o = LuaScriptMgr.GetLuaObject(L, 1);
			NDataPataPackage obj = (NDataPataPackage)o;

			if (obj == null) {
				LuaTypes types = LuaDLL.lua_type(L, 1);

				if (types == LuaTypes.LUA_TTABLE) {
					LuaDLL.luaL_error(L, "unknown member name DemonTowerDot");
				} else {
					LuaDLL.luaL_error(L, "attempt to index DemonTowerDot on a nil value");
				}
			}

			// DemonTowerDot takes a boolean from slot 3.
			obj.DemonTowerDot = LuaScriptMgr.GetBoolean(L, 3);

			return 0;
		}
		catch (Exception e) {
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;	
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_AddGlod(IntPtr L) {
		object o = null;

		try {
			o = LuaScriptMgr.GetLuaObject(L, 1);
			NDataPataPackage obj = (NDataPataPackage)o;

			if (obj == null) {
				LuaTypes types = LuaDLL.lua_type(L, 1);

				if (types == LuaTypes.LUA_TTABLE) {
					LuaDLL.luaL_error(L, "unknown member name AddGlod");
				} else {
					LuaDLL.luaL_error(L, "attempt to index AddGlod on a nil value");
				}
			}

			// AddGlod is truncated to int like the other numeric members.
			obj.AddGlod = (int)LuaScriptMgr.GetNumber(L, 3);

			return 0;
		}
		catch (Exception e) {
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;	
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_AddRmb(IntPtr L) {
		object o = null;

		try {
			o = LuaScriptMgr.GetLuaObject(L, 1);
			NDataPataPackage obj = (NDataPataPackage)o;

			if (obj == null) {
				LuaTypes types = LuaDLL.lua_type(L, 1);

				if (types == LuaTypes.LUA_TTABLE) {
					LuaDLL.luaL_error(L, "unknown member name AddRmb");
				} else {
					LuaDLL.luaL_error(L, "attempt to index AddRmb on a nil value");
				}
			}

			// AddRmb is stored with the same truncating cast.
			obj.AddRmb = (int)LuaScriptMgr.GetNumber(L, 3);

			return 0;
		}
		catch (Exception e) {
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;	
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_AddPataCurrency(IntPtr L) {
		object o = null;

		try {
			o = LuaScriptMgr.GetLuaObject(L, 1);
			NDataPataPackage obj = (NDataPataPackage)o;

			if (obj == null) {
				LuaTypes types = LuaDLL.lua_type(L, 1);

				if (types == LuaTypes.LUA_TTABLE) {
					LuaDLL.luaL_error(L, "unknown member name AddPataCurrency");
				} else {
					LuaDLL.luaL_error(L, "attempt to index AddPataCurrency on a nil value");
				}
			}

			// Last setter; AddPataCurrency is truncated to int before it is stored.
			obj.AddPataCurrency = (int)LuaScriptMgr.GetNumber(L, 3);

			return 0;
		}
		catch (Exception e) {
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;	
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetBossBlood(IntPtr L) {
		try {
			// The count includes the receiver, so obj:GetBossBlood() called with colon syntax
			// passes exactly one value.
			LuaScriptMgr.CheckArgsCount(L, 1);
			// GetNetObjectSelf reads slot 1 as the receiving instance and is given the Lua type
			// name; the cast then gives typed access.
			NDataPataPackage obj = (NDataPataPackage)LuaScriptMgr.GetNetObjectSelf(L, 1, "NDataPataPackage");
			// The float result reaches Lua as a number through the float overload of Push.
			float o = obj.GetBossBlood();
			LuaScriptMgr.Push(L, o);
			return 1;
		}
		catch(Exception e) {
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetPataAwardStateById(IntPtr L) {
		try {
			// Three stack values are expected: the receiver plus two integers, so
			// obj:GetPataAwardStateById(2, 5) passes a count of 3.
			LuaScriptMgr.CheckArgsCount(L, 3);
			NDataPataPackage obj = (NDataPataPackage)LuaScriptMgr.GetNetObjectSelf(L, 1, "NDataPataPackage");
			// Both arguments are truncated like the field setters, so 2.9 arrives as 2; slot 2
			// becomes the first parameter and slot 3 the second.
			int arg0 = (int)LuaScriptMgr.GetNumber(L, 2);
			int arg1 = (int)LuaScriptMgr.GetNumber(L, 3);
			int o = obj.GetPataAwardStateById(arg0, arg1);
			// The int state returned by the instance method is pushed as a single Lua number.
			LuaScriptMgr.Push(L, o);
			return 1;
		}
		catch(Exception e) {
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetAwardBtnDot(IntPtr L) {
		try {
			// Only the receiver is expected; any extra argument fails the count check.
			LuaScriptMgr.CheckArgsCount(L, 1);
			NDataPataPackage obj = (NDataPataPackage)LuaScriptMgr.GetNetObjectSelf(L, 1, "NDataPataPackage");
			bool o = obj.GetAwardBtnDot();
			// The bool result reaches Lua as true or false.
			LuaScriptMgr.Push(L, o);
			return 1;
		}
		catch(Exception e) {
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int SetPataAllMoney(IntPtr L) {
		try {
			// Two stack values are expected, the receiver and one amount, so
			// obj:SetPataAllMoney(100) passes a count of 2.
			LuaScriptMgr.CheckArgsCount(L, 2);
			NDataPataPackage obj = (NDataPataPackage)LuaScriptMgr.GetNetObjectSelf(L, 1, "NDataPataPackage");
			// The amount is truncated to int before the call, so 100.8 is passed as 100.
			int arg0 = (int)LuaScriptMgr.GetNumber(L, 2);
			obj.SetPataAllMoney(arg0);
			// The wrapped method returns nothing, so no result is pushed and 0 is returned.
			return 0;
		}
		catch(Exception e) {
			// As in the other wrappers, the exception is recorded on the shared Lua instance
			// rather than thrown back through the native caller.
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}
}
