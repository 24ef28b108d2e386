/*
 * Exposes NMoveInfo to Lua with a zero-argument New, GetClassType and eleven read-only fields,
 * registered under NMoveInfo with NDataElement as the base type. Every getter follows one pattern:
 * it fetches the object at stack slot 1, casts it and raises a Lua error naming the field when
 * nothing is found there. It then pushes the field value and reports one result. Exceptions such
 * as a failed cast are stored as pending on the Lua state, and the getter reports zero results.
 */
using System;
using LuaInterface;

public class NMoveInfoWrap
{
	public NMoveInfoWrap()
	{
	}

	/// <summary>
	/// GetClassType returns this unchanged, so scripts receive the System.Type of NMoveInfo.
	/// </summary>
	static System.Type classType = typeof(NMoveInfo);

	public static void Register(IntPtr L)
	{
		LuaMethod[] regs = new LuaMethod[]{
			new LuaMethod("New", _CreateNMoveInfo),
			new LuaMethod("GetClassType", GetClassType),
		};

		// Each entry pairs a Lua-visible name with its getter. The setter slot is null throughout,
		// so no field here can be written from Lua.
		LuaField[] fields = new LuaField[]{
			new LuaField("MoveType", get_MoveType, null),
			new LuaField("MoveTypeName", get_MoveTypeName, null),
			new LuaField("Speed", get_Speed, null),
			new LuaField("Radius", get_Radius, null),
			new LuaField("Side", get_Side, null),
			new LuaField("RatioSpeedFallOff", get_RatioSpeedFallOff, null),
			new LuaField("RatioSpeedThreshold", get_RatioSpeedThreshold, null),
			new LuaField("StiffRadius", get_StiffRadius, null),
			new LuaField("StiffBounceSpeed", get_StiffBounceSpeed, null),
			new LuaField("StiffIntersectSpeed", get_StiffIntersectSpeed, null),
			new LuaField("Friction", get_Friction, null),
		};

		// NDataElement is passed as the base type here, the same way the list wrappers pass
		// NData<...>.
		LuaScriptMgr.RegisterLib(L, "NMoveInfo", typeof(NMoveInfo), regs, fields, typeof(NDataElement));
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int _CreateNMoveInfo(IntPtr L)
	{
		// lua_gettop counts the values passed. NMoveInfo.New() builds an object, while
		// NMoveInfo.New(1) takes the error branch.
		int count = LuaDLL.lua_gettop(L);

		if (count == 0)
		{
			NMoveInfo obj = new NMoveInfo();
			// PushObject puts the new C# object on the stack as the single result.
			LuaScriptMgr.PushObject(L, obj);
			return 1;
		}
		else
		{
			LuaDLL.luaL_error(L, "invalid arguments to method: NMoveInfo.New");
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetClassType(IntPtr L)
	{
		LuaScriptMgr.Push(L, classType);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_MoveType(IntPtr L)
	{
		try
		{
			// The value at slot 1 is the receiver. The explicit cast throws InvalidCastException
			// for an object of another type, and the catch turns that into a pending exception.
			object o = LuaScriptMgr.GetLuaObject(L, 1);
			NMoveInfo obj = (NMoveInfo)o;

			if (obj == null)
			{
				LuaTypes t = LuaDLL.lua_type(L, 1);

				// A table at slot 1 gets the unknown-member message. Any other Lua type, nil
				// included, gets the nil-index message.
				if (t == LuaTypes.LUA_TTABLE)
				{
					LuaDLL.luaL_error(L, "unknown member name MoveType");
				}
				else
				{
					LuaDLL.luaL_error(L, "attempt to index MoveType on a nil value");
				}
			}

			// The value is converted to int before the push, so scripts get a plain number and
			// must compare MoveType against numeric values.
			LuaScriptMgr.Push(L, (int)obj.MoveType);
			return 1;
		}
		catch(Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_MoveTypeName(IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);
			NMoveInfo obj = (NMoveInfo)o;

			if (obj == null)
			{
				LuaTypes t = LuaDLL.lua_type(L, 1);

				if (t == LuaTypes.LUA_TTABLE)
				{
					LuaDLL.luaL_error(L, "unknown member name MoveTypeName");
				}
				else
				{
					LuaDLL.luaL_error(L, "attempt to index MoveTypeName on a nil value");
				}
			}

			// This is pushed through the Push overload chosen by the field's declared C# type,
			// unlike MoveType, which is cast first.
			LuaScriptMgr.Push(L, obj.MoveTypeName);
			return 1;
		}
		catch(Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_Speed(IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);
			NMoveInfo obj = (NMoveInfo)o;

			if (obj == null)
			{
				LuaTypes t = LuaDLL.lua_type(L, 1);

				if (t == LuaTypes.LUA_TTABLE)
				{
					LuaDLL.luaL_error(L, "unknown member name Speed");
				}
				else
				{
					LuaDLL.luaL_error(L, "attempt to index Speed on a nil value");
				}
			}

			// Speed, like the later numeric fields, is pushed directly with the overload matching
			// its declared type. No scaling or conversion happens here.
			LuaScriptMgr.Push(L, obj.Speed);
			return 1;
		}
		catch(Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_Radius(IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);
			NMoveInfo obj = (NMoveInfo)o;

			if (obj == null)
			{
				LuaTypes t = LuaDLL.lua_type(L, 1);

				if (t == LuaTypes.LUA_TTABLE)
				{
					LuaDLL.luaL_error(L, "unknown member name Radius");
				}
				else
				{
					LuaDLL.luaL_error(L, "attempt to index Radius on a nil value");
				}
			}

			LuaScriptMgr.Push(L, obj.Radius);
			return 1;
		}
		catch(Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_Side(IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);
			NMoveInfo obj = (NMoveInfo)o;

			if (obj == null)
			{
				LuaTypes t = LuaDLL.lua_type(L, 1);

				if (t == LuaTypes.LUA_TTABLE)
				{
					LuaDLL.luaL_error(L, "unknown member name Side");
				}
				else
				{
					LuaDLL.luaL_error(L, "attempt to index Side on a nil value");
				}
			}

			// Side is pushed as declared, without the int conversion applied to MoveType.
			LuaScriptMgr.Push(L, obj.Side);
			return 1;
		}
		catch(Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_RatioSpeedFallOff(IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);
			NMoveInfo obj = (NMoveInfo)o;

			if (obj == null)
			{
				LuaTypes t = LuaDLL.lua_type(L, 1);

				if (t == LuaTypes.LUA_TTABLE)
				{
					LuaDLL.luaL_error(L, "unknown member name RatioSpeedFallOff");
				}
				else
				{
					LuaDLL.luaL_error(L, "attempt to index RatioSpeedFallOff on a nil value");
				}
			}

			// Each remaining getter repeats the same null and type checks. A change to the error
			// wording or handling must therefore be made in every one of them.
			LuaScriptMgr.Push(L, obj.RatioSpeedFallOff);
			return 1;
		}
		catch(Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_RatioSpeedThreshold(IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);
			NMoveInfo obj = (NMoveInfo)o;

			if (obj == null)
			{
				LuaTypes t = LuaDLL.lua_type(L, 1);

				if (t == LuaTypes.LUA_TTABLE)
				{
					LuaDLL.luaL_error(L, "unknown member name RatioSpeedThreshold");
				}
				else
				{
					LuaDLL.luaL_error(L, "attempt to index RatioSpeedThreshold on a nil value");
				}
			}

			// RatioSpeedThreshold and RatioSpeedFallOff are separate fields, each read on its own;
			// nothing here relates one to the other.
			LuaScriptMgr.Push(L, obj.RatioSpeedThreshold);
			return 1;
		}
		catch(Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_StiffRadius(IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);
			NMoveInfo obj = (NMoveInfo)o;

			if (obj == null)
			{
				LuaTypes t = LuaDLL.lua_type(L, 1);

				if (t == LuaTypes.LUA_TTABLE)
				{
					LuaDLL.luaL_error(L, "unknown member name StiffRadius");
				}
				else
				{
					LuaDLL.luaL_error(L, "attempt to index StiffRadius on a nil value");
				}
			}

			LuaScriptMgr.Push(L, obj.StiffRadius);
			return 1;
		}
		catch(Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_StiffBounceSpeed(IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);
			NMoveInfo obj = (NMoveInfo)o;

			if (obj == null)
			{
				LuaTypes t = LuaDLL.lua_type(L, 1);

				if (t == LuaTypes.LUA_TTABLE)
				{
					LuaDLL.luaL_error(L, "unknown member name StiffBounceSpeed");
				}
				else
				{
					LuaDLL.luaL_error(L, "attempt to index StiffBounceSpeed on a nil value");
				}
			}

			LuaScriptMgr.Push(L, obj.StiffBounceSpeed);
			return 1;
		}
		catch(Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_StiffIntersectSpeed(IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);
			NMoveInfo obj = (NMoveInfo)o;

			if (obj == null)
			{
				LuaTypes t = LuaDLL.lua_type(L, 1);

				if (t == LuaTypes.LUA_TTABLE)
				{
					LuaDLL.luaL_error(L, "unknown member name StiffIntersectSpeed");
				}
				else
				{
					LuaDLL.luaL_error(L, "attempt to index StiffIntersectSpeed on a nil value");
				}
			}

			// StiffIntersectSpeed, StiffBounceSpeed and StiffRadius are read the same way, and the
			// wrapper neither checks nor clamps their values.
			LuaScriptMgr.Push(L, obj.StiffIntersectSpeed);
			return 1;
		}
		catch(Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_Friction(IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);
			NMoveInfo obj = (NMoveInfo)o;

			if (obj == null)
			{
				LuaTypes t = LuaDLL.lua_type(L, 1);

				if (t == LuaTypes.LUA_TTABLE)
				{
					LuaDLL.luaL_error(L, "unknown member name Friction");
				}
				else
				{
					LuaDLL.luaL_error(L, "attempt to index Friction on a nil value");
				}
			}

			// Friction is the last registered field. A new field needs both an entry in the fields
			// array and a getter in this shape.
			LuaScriptMgr.Push(L, obj.Friction);
			return 1;
		}
		catch(Exception e)
		{
			// Zero results tell Lua that nothing was pushed; the stored exception carries the
			// failure instead.
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}
}
