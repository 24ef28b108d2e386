/*
 * Exposes the Unity component NActorIconSelect to Lua through the LuaInterface binding layer.
 * Register takes a Lua state and installs a library named NActorIconSelect. The library holds
 * thirteen method entries and sixteen field accessors, with NActorIcon named as the base type.
 * Each accessor and method callback reads its arguments from the Lua stack at fixed indices,
 * converts them to C# types, works on the component, pushes any result and returns the number of
 * values it pushed. An exception thrown inside one of those callbacks is caught and stored on
 * LuaScriptMgr as a pending exception instead of escaping into native code, and the callback then
 * reports zero results.
 */
using System;
using LuaInterface;

public class NActorIconSelectWrap
{
	public NActorIconSelectWrap() {}

	/// <summary>
	/// Computed once when the wrapper type is first used; GetClassType pushes this same Type object
	/// on every call instead of evaluating typeof again.
	/// </summary>
	static System.Type classType = typeof(NActorIconSelect);

	/// <summary>
	/// Must run against a live Lua state before any script touches NActorIconSelect, because every
	/// name below only becomes reachable from Lua through the RegisterLib call at the end.
	/// </summary>
	public static void Register(System.IntPtr	L)
	{
		// Maps each Lua-visible name to its static callback. "New" is bound to a callback that
		// always raises an error, and "__eq" carries Lua's equality metamethod name so that it can
		// route == comparisons to Lua_Eq.
		LuaMethod[] regs = new LuaMethod[]
		{
			new LuaMethod("SetPower", SetPower),
			new LuaMethod("StartMove", StartMove),
			new LuaMethod("ResetState", ResetState),
			new LuaMethod("SetSelect", SetSelect),
			new LuaMethod("IsDead", IsDead),
			new LuaMethod("SetDead", SetDead),
			new LuaMethod("IsFreeze", IsFreeze),
			new LuaMethod("SetFreezeState", SetFreezeState),
			new LuaMethod("IsSelect", IsSelect),
			new LuaMethod("SelectAnimation", SelectAnimation),
			new LuaMethod("New", _CreateNActorIconSelect),
			new LuaMethod("GetClassType", GetClassType),
			new LuaMethod("__eq", Lua_Eq),
		};

		// Each entry pairs a getter with a setter for one public member of NActorIconSelect. The
		// getters take the instance from stack slot 1, and the setters take the instance from slot
		// 1 and the new value from slot 3.
		LuaField[] fields = new LuaField[]
		{
			new LuaField("select", get_select, set_select),
			new LuaField("parent", get_parent, set_parent),
			new LuaField("bloodSlider", get_bloodSlider, set_bloodSlider),
			new LuaField("powerSlider", get_powerSlider, set_powerSlider),
			new LuaField("powerOk", get_powerOk, set_powerOk),
			new LuaField("widget", get_widget, set_widget),
			new LuaField("showInfo", get_showInfo, set_showInfo),
			new LuaField("bgGroup", get_bgGroup, set_bgGroup),
			new LuaField("labelName", get_labelName, set_labelName),
			new LuaField("labelGold", get_labelGold, set_labelGold),
			new LuaField("iceGroup", get_iceGroup, set_iceGroup),
			new LuaField("iceEffect", get_iceEffect, set_iceEffect),
			new LuaField("m_pUIDragScrollView", get_m_pUIDragScrollView, set_m_pUIDragScrollView),
			new LuaField("m_selectActor", get_m_selectActor, set_m_selectActor),
			new LuaField("actorId", get_actorId, set_actorId),
			new LuaField("grayState", get_grayState, set_grayState),
		};

		// The tables are handed over together with typeof(NActorIcon) as the base type, so the Lua
		// library is linked to the NActorIcon registration.
		LuaScriptMgr.RegisterLib(L, "NActorIconSelect", typeof(NActorIconSelect), regs, fields, typeof(NActorIcon));
	}

	/// <summary>
	/// Backs the Lua name "New". It never builds an object and instead raises a Lua error with a
	/// fixed message, so Lua scripts cannot create this component through the binding.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int _CreateNActorIconSelect(IntPtr L)
	{
		LuaDLL.luaL_error(L, "NActorIconSelect class does not have a constructor function");
		return 0;
	}

	/// <summary>
	/// Takes no arguments from the stack and always pushes exactly one value, the cached classType.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int GetClassType(IntPtr L)
	{
		LuaScriptMgr.Push(L, classType);
		return 1;
	}

	/// <summary>
	/// Getter pattern shared by every get_ callback. Slot 1 holds the indexed Lua value, and the
	/// cast throws InvalidCastException if that value maps to another C# type. When the value maps
	/// to null, the error message depends on the Lua type: a table gets "unknown member name", and
	/// anything else gets "attempt to index ... on a nil value". On success one value is pushed and
	/// 1 is returned.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_select(IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);
			NActorIconSelect obj = (NActorIconSelect)o;

			if(obj == null)
			{
				LuaTypes types = LuaDLL.lua_type(L, 1);

				if (types == LuaTypes.LUA_TTABLE)
				   LuaDLL.luaL_error(L, "unknown member name select");
				else
				   LuaDLL.luaL_error(L, "attempt to index select on a nil value");
			}

			LuaScriptMgr.Push(L, obj.select);
			return 1;
		}
		catch (Exception e)
		{
			// Records the exception for the binding layer to raise later, then returns 0 so that
			// Lua sees no result from this call.
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	/// <summary>
	/// Reads the parent Transform the same way; a null object in slot 1 is reported with the member
	/// name parent.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_parent(IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);
			NActorIconSelect obj = (NActorIconSelect)o;

			if(obj == null)
			{
				LuaTypes types = LuaDLL.lua_type(L, 1);

				if (types == LuaTypes.LUA_TTABLE)
				   LuaDLL.luaL_error(L, "unknown member name parent");
				else
				   LuaDLL.luaL_error(L, "attempt to index parent on a nil value");
			}

			LuaScriptMgr.Push(L, obj.parent);
			return 1;
		}
		catch (Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	/// <summary>
	/// Pushes the bloodSlider UISlider reference. The value on the Lua side refers to the same
	/// component, so changes made through it affect the icon.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_bloodSlider(IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);
			NActorIconSelect obj = (NActorIconSelect)o;

			if(obj == null)
			{
				LuaTypes types = LuaDLL.lua_type(L, 1);

				if (types == LuaTypes.LUA_TTABLE)
				   LuaDLL.luaL_error(L, "unknown member name bloodSlider");
				else
				   LuaDLL.luaL_error(L, "attempt to index bloodSlider on a nil value");
			}

			LuaScriptMgr.Push(L, obj.bloodSlider);
			return 1;
		}
		catch (Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	/// <summary>
	/// Pushes the powerSlider reference, using the same null check and error text pattern with the
	/// name powerSlider.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_powerSlider(IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);
			NActorIconSelect obj = (NActorIconSelect)o;

			if(obj == null)
			{
				LuaTypes types = LuaDLL.lua_type(L, 1);

				if (types == LuaTypes.LUA_TTABLE)
				   LuaDLL.luaL_error(L, "unknown member name powerSlider");
				else
				   LuaDLL.luaL_error(L, "attempt to index powerSlider on a nil value");
			}

			LuaScriptMgr.Push(L, obj.powerSlider);
			return 1;
		}
		catch (Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	/// <summary>
	/// Pushes the powerOk GameObject; the null-object branch reports the name powerOk.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_powerOk(IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);
			NActorIconSelect obj = (NActorIconSelect)o;

			if(obj == null)
			{
				LuaTypes types = LuaDLL.lua_type(L, 1);

				if (types == LuaTypes.LUA_TTABLE)
				   LuaDLL.luaL_error(L, "unknown member name powerOk");
				else
				   LuaDLL.luaL_error(L, "attempt to index powerOk on a nil value");
			}

			LuaScriptMgr.Push(L, obj.powerOk);
			return 1;
		}
		catch (Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	/// <summary>
	/// Pushes the widget reference, a UIWidget according to its setter.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_widget(IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);
			NActorIconSelect obj = (NActorIconSelect)o;

			if(obj == null)
			{
				LuaTypes types = LuaDLL.lua_type(L, 1);

				if (types == LuaTypes.LUA_TTABLE)
				   LuaDLL.luaL_error(L, "unknown member name widget");
				else
				   LuaDLL.luaL_error(L, "attempt to index widget on a nil value");
			}

			LuaScriptMgr.Push(L, obj.widget);
			return 1;
		}
		catch (Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	/// <summary>
	/// Pushes showInfo. Its setter reads a boolean, so Lua receives true or false here rather than
	/// an object.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_showInfo(IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);
			NActorIconSelect obj = (NActorIconSelect)o;

			if(obj == null)
			{
				LuaTypes types = LuaDLL.lua_type(L, 1);

				if (types == LuaTypes.LUA_TTABLE)
				   LuaDLL.luaL_error(L, "unknown member name showInfo");
				else
				   LuaDLL.luaL_error(L, "attempt to index showInfo on a nil value");
			}

			LuaScriptMgr.Push(L, obj.showInfo);
			return 1;
		}
		catch (Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	/// <summary>
	/// Pushes the bgGroup GameObject, using the same error messages with the name bgGroup.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_bgGroup(IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);
			NActorIconSelect obj = (NActorIconSelect)o;

			if(obj == null)
			{
				LuaTypes types = LuaDLL.lua_type(L, 1);

				if (types == LuaTypes.LUA_TTABLE)
				   LuaDLL.luaL_error(L, "unknown member name bgGroup");
				else
				   LuaDLL.luaL_error(L, "attempt to index bgGroup on a nil value");
			}

			LuaScriptMgr.Push(L, obj.bgGroup);
			return 1;
		}
		catch (Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	/// <summary>
	/// Pushes the labelName UILabel reference.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_labelName(IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);
			NActorIconSelect obj = (NActorIconSelect)o;

			if(obj == null)
			{
				LuaTypes types = LuaDLL.lua_type(L, 1);

				if (types == LuaTypes.LUA_TTABLE)
				   LuaDLL.luaL_error(L, "unknown member name labelName");
				else
				   LuaDLL.luaL_error(L, "attempt to index labelName on a nil value");
			}

			LuaScriptMgr.Push(L, obj.labelName);
			return 1;
		}
		catch (Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	/// <summary>
	/// Pushes the labelGold UILabel reference; like labelName, it is written back through
	/// GetUnityObject with the UILabel type.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_labelGold(IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);
			NActorIconSelect obj = (NActorIconSelect)o;

			if(obj == null)
			{
				LuaTypes types = LuaDLL.lua_type(L, 1);

				if (types == LuaTypes.LUA_TTABLE)
				   LuaDLL.luaL_error(L, "unknown member name labelGold");
				else
				   LuaDLL.luaL_error(L, "attempt to index labelGold on a nil value");
			}

			LuaScriptMgr.Push(L, obj.labelGold);
			return 1;
		}
		catch (Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	/// <summary>
	/// Pushes the iceGroup GameObject, which pairs with iceEffect below.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_iceGroup(IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);
			NActorIconSelect obj = (NActorIconSelect)o;

			if(obj == null)
			{
				LuaTypes types = LuaDLL.lua_type(L, 1);

				if (types == LuaTypes.LUA_TTABLE)
				   LuaDLL.luaL_error(L, "unknown member name iceGroup");
				else
				   LuaDLL.luaL_error(L, "attempt to index iceGroup on a nil value");
			}

			LuaScriptMgr.Push(L, obj.iceGroup);
			return 1;
		}
		catch (Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	/// <summary>
	/// Pushes iceEffect, a UnityEngine.ParticleSystem according to its setter.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_iceEffect(IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);
			NActorIconSelect obj = (NActorIconSelect)o;

			if(obj == null)
			{
				LuaTypes types = LuaDLL.lua_type(L, 1);

				if (types == LuaTypes.LUA_TTABLE)
				   LuaDLL.luaL_error(L, "unknown member name iceEffect");
				else
				   LuaDLL.luaL_error(L, "attempt to index iceEffect on a nil value");
			}

			LuaScriptMgr.Push(L, obj.iceEffect);
			return 1;
		}
		catch (Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	/// <summary>
	/// Pushes the UIDragScrollView held in m_pUIDragScrollView, under the same name in Lua.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_m_pUIDragScrollView(IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);
			NActorIconSelect obj = (NActorIconSelect)o;

			if(obj == null)
			{
				LuaTypes types = LuaDLL.lua_type(L, 1);

				if (types == LuaTypes.LUA_TTABLE)
				   LuaDLL.luaL_error(L, "unknown member name m_pUIDragScrollView");
				else
				   LuaDLL.luaL_error(L, "attempt to index m_pUIDragScrollView on a nil value");
			}

			LuaScriptMgr.Push(L, obj.m_pUIDragScrollView);
			return 1;
		}
		catch (Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	/// <summary>
	/// Pushes m_selectActor, a UISelectActor according to its setter.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_m_selectActor(IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);
			NActorIconSelect obj = (NActorIconSelect)o;

			if(obj == null)
			{
				LuaTypes types = LuaDLL.lua_type(L, 1);

				if (types == LuaTypes.LUA_TTABLE)
				   LuaDLL.luaL_error(L, "unknown member name m_selectActor");
				else
				   LuaDLL.luaL_error(L, "attempt to index m_selectActor on a nil value");
			}

			LuaScriptMgr.Push(L, obj.m_selectActor);
			return 1;
		}
		catch (Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	/// <summary>
	/// Pushes actorId. The field is written as an int, so Lua receives a whole number.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_actorId(IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);
			NActorIconSelect obj = (NActorIconSelect)o;

			if(obj == null)
			{
				LuaTypes types = LuaDLL.lua_type(L, 1);

				if (types == LuaTypes.LUA_TTABLE)
				   LuaDLL.luaL_error(L, "unknown member name actorId");
				else
				   LuaDLL.luaL_error(L, "attempt to index actorId on a nil value");
			}

			LuaScriptMgr.Push(L, obj.actorId);
			return 1;
		}
		catch (Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	/// <summary>
	/// Pushes grayState, also an int field; its setter truncates any fractional Lua number.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_grayState(IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);
			NActorIconSelect obj = (NActorIconSelect)o;

			if(obj == null)
			{
				LuaTypes types = LuaDLL.lua_type(L, 1);

				if (types == LuaTypes.LUA_TTABLE)
				   LuaDLL.luaL_error(L, "unknown member name grayState");
				else
				   LuaDLL.luaL_error(L, "attempt to index grayState on a nil value");
			}

			LuaScriptMgr.Push(L, obj.grayState);
			return 1;
		}
		catch (Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	/// <summary>
	/// Setter pattern shared by every set_ callback. Lua's assignment handler passes the object,
	/// then the key, then the value, so the new value is read from slot 3 and slot 2 is ignored.
	/// Setters push nothing and always return 0, whether they succeed or fail.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int set_select(IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);
			NActorIconSelect obj = (NActorIconSelect)o;

			if(obj == null)
			{
				LuaTypes types = LuaDLL.lua_type(L, 1);

				if (types == LuaTypes.LUA_TTABLE)
				   LuaDLL.luaL_error(L, "unknown member name select");
				else
				   LuaDLL.luaL_error(L, "attempt to index select on a nil value");
			}

			// GetUnityObject is asked for a GameObject, and the result is cast to that type before
			// it is stored.
			obj.select = (UnityEngine.GameObject)LuaScriptMgr.GetUnityObject(L, 3, typeof(UnityEngine.GameObject));
			return 0;
		}
		catch (Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int set_parent(IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);
			NActorIconSelect obj = (NActorIconSelect)o;

			if(obj == null)
			{
				LuaTypes types = LuaDLL.lua_type(L, 1);

				if (types == LuaTypes.LUA_TTABLE)
				   LuaDLL.luaL_error(L, "unknown member name parent");
				else
				   LuaDLL.luaL_error(L, "attempt to index parent on a nil value");
			}

			// The value in slot 3 must resolve to a Transform before it is stored in parent.
			obj.parent = (UnityEngine.Transform)LuaScriptMgr.GetUnityObject(L, 3, typeof(UnityEngine.Transform));
			return 0;
		}
		catch (Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int set_bloodSlider(IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);
			NActorIconSelect obj = (NActorIconSelect)o;

			if(obj == null)
			{
				LuaTypes types = LuaDLL.lua_type(L, 1);

				if (types == LuaTypes.LUA_TTABLE)
				   LuaDLL.luaL_error(L, "unknown member name bloodSlider");
				else
				   LuaDLL.luaL_error(L, "attempt to index bloodSlider on a nil value");
			}

			// The value is requested and cast as a UISlider; the same conversion is used for
			// powerSlider.
			obj.bloodSlider = (UISlider)LuaScriptMgr.GetUnityObject(L, 3, typeof(UISlider));
			return 0;
		}
		catch (Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int set_powerSlider(IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);
			NActorIconSelect obj = (NActorIconSelect)o;

			if(obj == null)
			{
				LuaTypes types = LuaDLL.lua_type(L, 1);

				if (types == LuaTypes.LUA_TTABLE)
				   LuaDLL.luaL_error(L, "unknown member name powerSlider");
				else
				   LuaDLL.luaL_error(L, "attempt to index powerSlider on a nil value");
			}

			// Replaces powerSlider with the UISlider found in slot 3.
			obj.powerSlider = (UISlider)LuaScriptMgr.GetUnityObject(L, 3, typeof(UISlider));
			return 0;
		}
		catch (Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int set_powerOk(IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);
			NActorIconSelect obj = (NActorIconSelect)o;

			if(obj == null)
			{
				LuaTypes types = LuaDLL.lua_type(L, 1);

				if (types == LuaTypes.LUA_TTABLE)
				   LuaDLL.luaL_error(L, "unknown member name powerOk");
				else
				   LuaDLL.luaL_error(L, "attempt to index powerOk on a nil value");
			}

			// Stores a GameObject from slot 3 into powerOk, using the same conversion as select,
			// bgGroup and iceGroup.
			obj.powerOk = (UnityEngine.GameObject)LuaScriptMgr.GetUnityObject(L, 3, typeof(UnityEngine.GameObject));
			return 0;
		}
		catch (Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int set_widget(IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);
			NActorIconSelect obj = (NActorIconSelect)o;

			if(obj == null)
			{
				LuaTypes types = LuaDLL.lua_type(L, 1);

				if (types == LuaTypes.LUA_TTABLE)
				   LuaDLL.luaL_error(L, "unknown member name widget");
				else
				   LuaDLL.luaL_error(L, "attempt to index widget on a nil value");
			}

			// The value must resolve to a UIWidget before it is assigned to widget.
			obj.widget = (UIWidget)LuaScriptMgr.GetUnityObject(L, 3, typeof(UIWidget));
			return 0;
		}
		catch (Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int set_showInfo(IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);
			NActorIconSelect obj = (NActorIconSelect)o;

			if(obj == null)
			{
				LuaTypes types = LuaDLL.lua_type(L, 1);

				if (types == LuaTypes.LUA_TTABLE)
				   LuaDLL.luaL_error(L, "unknown member name showInfo");
				else
				   LuaDLL.luaL_error(L, "attempt to index showInfo on a nil value");
			}

			// Unlike the object setters, this one reads slot 3 as a Lua boolean through
			// GetBoolean.
			obj.showInfo = LuaScriptMgr.GetBoolean(L, 3);
			return 0;
		}
		catch (Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int set_bgGroup(IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);
			NActorIconSelect obj = (NActorIconSelect)o;

			if(obj == null)
			{
				LuaTypes types = LuaDLL.lua_type(L, 1);

				if (types == LuaTypes.LUA_TTABLE)
				   LuaDLL.luaL_error(L, "unknown member name bgGroup");
				else
				   LuaDLL.luaL_error(L, "attempt to index bgGroup on a nil value");
			}

			// Assigns a GameObject read from slot 3 to bgGroup.
			obj.bgGroup = (UnityEngine.GameObject)LuaScriptMgr.GetUnityObject(L, 3, typeof(UnityEngine.GameObject));
			return 0;
		}
		catch (Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int set_labelName(IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);
			NActorIconSelect obj = (NActorIconSelect)o;

			if(obj == null)
			{
				LuaTypes types = LuaDLL.lua_type(L, 1);

				if (types == LuaTypes.LUA_TTABLE)
				   LuaDLL.luaL_error(L, "unknown member name labelName");
				else
				   LuaDLL.luaL_error(L, "attempt to index labelName on a nil value");
			}

			// Converts slot 3 to a UILabel for labelName.
			obj.labelName = (UILabel)LuaScriptMgr.GetUnityObject(L, 3, typeof(UILabel));
			return 0;
		}
		catch (Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int set_labelGold(IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);
			NActorIconSelect obj = (NActorIconSelect)o;

			if(obj == null)
			{
				LuaTypes types = LuaDLL.lua_type(L, 1);

				if (types == LuaTypes.LUA_TTABLE)
				   LuaDLL.luaL_error(L, "unknown member name labelGold");
				else
				   LuaDLL.luaL_error(L, "attempt to index labelGold on a nil value");
			}

			// Converts slot 3 to a UILabel for labelGold.
			obj.labelGold = (UILabel)LuaScriptMgr.GetUnityObject(L, 3, typeof(UILabel));
			return 0;
		}
		catch (Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int set_iceGroup(IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);
			NActorIconSelect obj = (NActorIconSelect)o;

			if(obj == null)
			{
				LuaTypes types = LuaDLL.lua_type(L, 1);

				if (types == LuaTypes.LUA_TTABLE)
				   LuaDLL.luaL_error(L, "unknown member name iceGroup");
				else
				   LuaDLL.luaL_error(L, "attempt to index iceGroup on a nil value");
			}

			// Assigns a GameObject read from slot 3 to iceGroup.
			obj.iceGroup = (UnityEngine.GameObject)LuaScriptMgr.GetUnityObject(L, 3, typeof(UnityEngine.GameObject));
			return 0;
		}
		catch (Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int set_iceEffect(IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);
			NActorIconSelect obj = (NActorIconSelect)o;

			if(obj == null)
			{
				LuaTypes types = LuaDLL.lua_type(L, 1);

				if (types == LuaTypes.LUA_TTABLE)
				   LuaDLL.luaL_error(L, "unknown member name iceEffect");
				else
				   LuaDLL.luaL_error(L, "attempt to index iceEffect on a nil value");
			}

			// The value is fetched as a UnityEngine.ParticleSystem and cast to that type before it
			// is stored in iceEffect.
			obj.iceEffect = (UnityEngine.ParticleSystem)LuaScriptMgr.GetUnityObject(L, 3, typeof(UnityEngine.ParticleSystem));
			return 0;
		}
		catch (Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int set_m_pUIDragScrollView(IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);
			NActorIconSelect obj = (NActorIconSelect)o;

			if(obj == null)
			{
				LuaTypes types = LuaDLL.lua_type(L, 1);

				if (types == LuaTypes.LUA_TTABLE)
				   LuaDLL.luaL_error(L, "unknown member name m_pUIDragScrollView");
				else
				   LuaDLL.luaL_error(L, "attempt to index m_pUIDragScrollView on a nil value");
			}

			// Requests a UIDragScrollView from slot 3 and stores it in m_pUIDragScrollView.
			obj.m_pUIDragScrollView = (UIDragScrollView)LuaScriptMgr.GetUnityObject(L, 3, typeof(UIDragScrollView));
			return 0;
		}
		catch (Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int set_m_selectActor(IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);
			NActorIconSelect obj = (NActorIconSelect)o;

			if(obj == null)
			{
				LuaTypes types = LuaDLL.lua_type(L, 1);

				if (types == LuaTypes.LUA_TTABLE)
				   LuaDLL.luaL_error(L, "unknown member name m_selectActor");
				else
				   LuaDLL.luaL_error(L, "attempt to index m_selectActor on a nil value");
			}

			// Requests a UISelectActor from slot 3 and stores it in m_selectActor.
			obj.m_selectActor = (UISelectActor)LuaScriptMgr.GetUnityObject(L, 3, typeof(UISelectActor));
			return 0;
		}
		catch (Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int set_actorId(IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);
			NActorIconSelect obj = (NActorIconSelect)o;

			if(obj == null)
			{
				LuaTypes types = LuaDLL.lua_type(L, 1);

				if (types == LuaTypes.LUA_TTABLE)
				   LuaDLL.luaL_error(L, "unknown member name actorId");
				else
				   LuaDLL.luaL_error(L, "attempt to index actorId on a nil value");
			}

			// The Lua number arrives as a double, and the int cast truncates toward zero: 3.9 is
			// stored as 3 and -1.5 as -1.
			obj.actorId = (int)LuaScriptMgr.GetNumber(L, 3);
			return 0;
		}
		catch (Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int set_grayState(IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);
			NActorIconSelect obj = (NActorIconSelect)o;

			if(obj == null)
			{
				LuaTypes types = LuaDLL.lua_type(L, 1);

				if (types == LuaTypes.LUA_TTABLE)
				   LuaDLL.luaL_error(L, "unknown member name grayState");
				else
				   LuaDLL.luaL_error(L, "attempt to index grayState on a nil value");
			}

			// Uses the same double-to-int truncation as actorId, so 2.7 is stored as 2 in
			// grayState.
			obj.grayState = (int)LuaScriptMgr.GetNumber(L, 3);
			return 0;
		}
		catch (Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	/// <summary>
	/// Method pattern shared by the wrapped instance methods. CheckArgsCount counts the instance
	/// itself, so a Lua call in the form icon:SetPower(x) supplies exactly 2 values.
	/// GetUnityObjectSelf reads the instance from slot 1, and the remaining arguments follow it in
	/// order.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int SetPower(IntPtr L)
	{
		try
		{
			LuaScriptMgr.CheckArgsCount(L, 2);
			NActorIconSelect obj = (NActorIconSelect)LuaScriptMgr.GetUnityObjectSelf(L, 1, "NActorIconSelect");
			// The Lua number is narrowed from double to float before it is passed to SetPower.
			float arg0 = (float)LuaScriptMgr.GetNumber(L, 2);
			obj.SetPower(arg0);
			return 0;
		}
		catch (Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int StartMove(IntPtr L)
	{
		try
		{
			// Expects the instance plus two arguments: slot 2 is read as a number and truncated to
			// int, and slot 3 must resolve to a Transform.
			LuaScriptMgr.CheckArgsCount(L, 3);
			NActorIconSelect obj = (NActorIconSelect)LuaScriptMgr.GetUnityObjectSelf(L, 1, "NActorIconSelect");
			int arg0 = (int)LuaScriptMgr.GetNumber(L, 2);
			UnityEngine.Transform arg1 = (UnityEngine.Transform)LuaScriptMgr.GetUnityObject(L, 3, typeof(UnityEngine.Transform));
			obj.StartMove(arg0,arg1);
			return 0;
		}
		catch (Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int ResetState(IntPtr L)
	{
		try
		{
			// ResetState takes no arguments, so the only stack value accepted is the instance
			// itself.
			LuaScriptMgr.CheckArgsCount(L, 1);
			NActorIconSelect obj = (NActorIconSelect)LuaScriptMgr.GetUnityObjectSelf(L, 1, "NActorIconSelect");
			obj.ResetState();
			return 0;
		}
		catch (Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int SetSelect(IntPtr L)
	{
		try
		{
			LuaScriptMgr.CheckArgsCount(L, 2);
			NActorIconSelect obj = (NActorIconSelect)LuaScriptMgr.GetUnityObjectSelf(L, 1, "NActorIconSelect");
			// Slot 2 is converted to a C# bool through GetBoolean before SetSelect is called.
			bool arg0 = LuaScriptMgr.GetBoolean(L, 2);
			obj.SetSelect(arg0);
			return 0;
		}
		catch (Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int IsDead(IntPtr L)
	{
		try
		{
			LuaScriptMgr.CheckArgsCount(L, 1);
			NActorIconSelect obj = (NActorIconSelect)LuaScriptMgr.GetUnityObjectSelf(L, 1, "NActorIconSelect");
			// The bool result is pushed back, and 1 is returned so that Lua receives one value.
			bool o = obj.IsDead();
			LuaScriptMgr.Push(L, o);
			return 1;
		}
		catch (Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int SetDead(IntPtr L)
	{
		try
		{
			LuaScriptMgr.CheckArgsCount(L, 2);
			NActorIconSelect obj = (NActorIconSelect)LuaScriptMgr.GetUnityObjectSelf(L, 1, "NActorIconSelect");
			// Reads a single boolean flag from slot 2 and passes it to SetDead.
			bool arg0 = LuaScriptMgr.GetBoolean(L, 2);
			obj.SetDead(arg0);
			return 0;
		}
		catch (Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int IsFreeze(IntPtr L)
	{
		try
		{
			LuaScriptMgr.CheckArgsCount(L, 1);
			NActorIconSelect obj = (NActorIconSelect)LuaScriptMgr.GetUnityObjectSelf(L, 1, "NActorIconSelect");
			// Follows the same query pattern as IsDead: it checks one argument, calls the method
			// and pushes its bool result.
			bool o = obj.IsFreeze();
			LuaScriptMgr.Push(L, o);
			return 1;
		}
		catch (Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int SetFreezeState(IntPtr L)
	{
		try
		{
			LuaScriptMgr.CheckArgsCount(L, 2);
			NActorIconSelect obj = (NActorIconSelect)LuaScriptMgr.GetUnityObjectSelf(L, 1, "NActorIconSelect");
			// Slot 2 becomes the bool argument for SetFreezeState.
			bool arg0 = LuaScriptMgr.GetBoolean(L, 2);
			obj.SetFreezeState(arg0);
			return 0;
		}
		catch (Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int IsSelect(IntPtr L)
	{
		try
		{
			LuaScriptMgr.CheckArgsCount(L, 1);
			NActorIconSelect obj = (NActorIconSelect)LuaScriptMgr.GetUnityObjectSelf(L, 1, "NActorIconSelect");
			// Pushes the result of IsSelect as a Lua boolean.
			bool o = obj.IsSelect();
			LuaScriptMgr.Push(L, o);
			return 1;
		}
		catch (Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int SelectAnimation(IntPtr L)
	{
		try
		{
			// Accepts only the instance; SelectAnimation returns nothing, so the callback pushes
			// no values.
			LuaScriptMgr.CheckArgsCount(L, 1);
			NActorIconSelect obj = (NActorIconSelect)LuaScriptMgr.GetUnityObjectSelf(L, 1, "NActorIconSelect");
			obj.SelectAnimation();
			return 0;
		}
		catch (Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	/// <summary>
	/// Compares two Lua values through UnityEngine.Object equality. Both slots are converted with
	/// "as", so any value that is not a UnityEngine.Object becomes null before the comparison.
	/// Unity's overloaded == then decides the result, and under that operator a destroyed object
	/// compares equal to null.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int Lua_Eq(IntPtr L)
	{
		try
		{
			LuaScriptMgr.CheckArgsCount(L, 2);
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
