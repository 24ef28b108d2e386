/*
 * Exposes NUITweenColor components to Lua under the name "NUITweenColor", with Play and Stop as
 * methods and from, to, style, autoPlay and duration as read-write fields. Register collects the
 * callbacks and passes them to LuaScriptMgr.RegisterLib. Each callback takes its object from slot
 * 1 of the Lua stack at L and returns the number of values it pushed. Setters take the assigned
 * value from slot 3 and convert it to the field's type: GetColor for colors, a number for style, a
 * boolean for autoPlay and a float for duration. C# exceptions are captured with
 * SetPendingException instead of leaving the callback.
 */
using System;
using LuaInterface;

public class NUITweenColorWrap
{
	/// <summary>
	/// Type object that GetClassType pushes back to Lua.
	/// </summary>
	private static Type classType = typeof(NUITweenColor);
	public static void Register(IntPtr L)
	{
		// "__eq" lets Lua's == operator reach Lua_Eq when two wrapped tween components are
		// compared. "New" only raises an error.
		LuaMethod[] methods = new LuaMethod[]{new LuaMethod("Play", new LuaCSFunction(Play)), new LuaMethod("Stop", new LuaCSFunction(Stop)), new LuaMethod("New", new LuaCSFunction(_CreateNUITweenColor)), new LuaMethod("GetClassType", new LuaCSFunction(GetClassType)), new LuaMethod("__eq", new LuaCSFunction(Lua_Eq))};
		// Five fields, each with a getter and a setter, so Lua code can both read and assign every
		// one of them.
		LuaField[] fields = new LuaField[]{new LuaField("from", new LuaCSFunction(get_from), new LuaCSFunction(set_from)), new LuaField("to", new LuaCSFunction(get_to), new LuaCSFunction(set_to)), new LuaField("style", new LuaCSFunction(get_style), new LuaCSFunction(set_style)), new LuaField("autoPlay", new LuaCSFunction(get_autoPlay), new LuaCSFunction(set_autoPlay)), new LuaField("duration", new LuaCSFunction(get_duration), new LuaCSFunction(set_duration))};
		LuaScriptMgr.RegisterLib(L, "NUITweenColor", typeof(NUITweenColor), methods, fields, typeof(UnityEngine.MonoBehaviour));
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int _CreateNUITweenColor(IntPtr L)
	{
		// Instances are not created from Lua; calling New fails with this message.
		LuaDLL.luaL_error(L, "NUITweenColor class does not have a constructor function");
		return 0;
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetClassType(IntPtr L)
	{
		LuaScriptMgr.Push(L, classType);
		return 1;
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_from(IntPtr L)
	{
		try
		{
			object obj = LuaScriptMgr.GetLuaObject(L, 1);
			// If slot 1 holds an object of another C# type, this cast throws and the catch block
			// records the exception.
			NUITweenColor self = (NUITweenColor)obj;
			if (self == null)
			{
				LuaTypes type = LuaDLL.lua_type(L, 1);
				
				// A lookup on a plain table is reported as an unknown member; a lookup on anything
				// else is reported as indexing a nil value.
				if (type == LuaTypes.LUA_TTABLE)
				{
					LuaDLL.luaL_error(L, "unknown member name from");
				}
				else
				{
					LuaDLL.luaL_error(L, "attempt to index from on a nil value");
				}
			}
			LuaScriptMgr.Push(L, self.from);
			// Exactly one value is pushed for the getter's result.
			return 1;
		}
		catch(Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_to(IntPtr L)
	{
		try
		{
			object obj = LuaScriptMgr.GetLuaObject(L, 1);
			NUITweenColor self = (NUITweenColor)obj;
			if (self == null)
			{
				LuaTypes type = LuaDLL.lua_type(L, 1);
				
				if (type == LuaTypes.LUA_TTABLE)
				{
					LuaDLL.luaL_error(L, "unknown member name to");
				}
				else
				{
					LuaDLL.luaL_error(L, "attempt to index to on a nil value");
				}
			}
			LuaScriptMgr.Push(L, self.to);
			return 1;
		}
		catch(Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_style(IntPtr L)
	{
		try
		{
			object obj = LuaScriptMgr.GetLuaObject(L, 1);
			NUITweenColor self = (NUITweenColor)obj;
			if (self == null)
			{
				LuaTypes type = LuaDLL.lua_type(L, 1);
				
				if (type == LuaTypes.LUA_TTABLE)
				{
					LuaDLL.luaL_error(L, "unknown member name style");
				}
				else
				{
					LuaDLL.luaL_error(L, "attempt to index style on a nil value");
				}
			}
			LuaScriptMgr.Push(L, self.style);
			return 1;
		}
		catch(Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_autoPlay(IntPtr L)
	{
		try
		{
			object obj = LuaScriptMgr.GetLuaObject(L, 1);
			NUITweenColor self = (NUITweenColor)obj;
			if (self == null)
			{
				LuaTypes type = LuaDLL.lua_type(L, 1);
				
				if (type == LuaTypes.LUA_TTABLE)
				{
					LuaDLL.luaL_error(L, "unknown member name autoPlay");
				}
				else
				{
					LuaDLL.luaL_error(L, "attempt to index autoPlay on a nil value");
				}
			}
			LuaScriptMgr.Push(L, self.autoPlay);
			// autoPlay goes back to Lua as a boolean, one result.
			return 1;
		}
		catch(Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_duration(IntPtr L)
	{
		try
		{
			object obj = LuaScriptMgr.GetLuaObject(L, 1);
			NUITweenColor self = (NUITweenColor)obj;
			if (self == null)
			{
				LuaTypes type = LuaDLL.lua_type(L, 1);
				
				if (type == LuaTypes.LUA_TTABLE)
				{
					LuaDLL.luaL_error(L, "unknown member name duration");
				}
				else
				{
					LuaDLL.luaL_error(L, "attempt to index duration on a nil value");
				}
			}
			LuaScriptMgr.Push(L, self.duration);
			// duration is pushed as one number result.
			return 1;
		}
		catch(Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_from(IntPtr L)
	{
		try
		{
			object obj = LuaScriptMgr.GetLuaObject(L, 1);
			NUITweenColor self = (NUITweenColor)obj;
			if (self == null)
			{
				LuaTypes type = LuaDLL.lua_type(L, 1);
				
				if (type == LuaTypes.LUA_TTABLE)
				{
					LuaDLL.luaL_error(L, "unknown member name from");
				}
				else
				{
					LuaDLL.luaL_error(L, "attempt to index from on a nil value");
				}
			}
			// Slot 3 holds the assigned value, and GetColor converts it to a Color for the from
			// field.
			self.from = LuaScriptMgr.GetColor(L, 3);
			return 0;
		}
		catch(Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_to(IntPtr L)
	{
		try
		{
			object obj = LuaScriptMgr.GetLuaObject(L, 1);
			NUITweenColor self = (NUITweenColor)obj;
			if (self == null)
			{
				LuaTypes type = LuaDLL.lua_type(L, 1);
				
				if (type == LuaTypes.LUA_TTABLE)
				{
					LuaDLL.luaL_error(L, "unknown member name to");
				}
				else
				{
					LuaDLL.luaL_error(L, "attempt to index to on a nil value");
				}
			}
			self.to = LuaScriptMgr.GetColor(L, 3);
			return 0;
		}
		catch(Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_style(IntPtr L)
	{
		try
		{
			object obj = LuaScriptMgr.GetLuaObject(L, 1);
			NUITweenColor self = (NUITweenColor)obj;
			if (self == null)
			{
				LuaTypes type = LuaDLL.lua_type(L, 1);
				
				if (type == LuaTypes.LUA_TTABLE)
				{
					LuaDLL.luaL_error(L, "unknown member name style");
				}
				else
				{
					LuaDLL.luaL_error(L, "attempt to index style on a nil value");
				}
			}
			// The number is truncated toward zero before the enum cast, so 1.8 sets the style
			// whose underlying value is 1. Integers outside the enum's named values are not
			// rejected here.
			self.style = (NUITweenColor.Style)(int)LuaScriptMgr.GetNumber(L, 3);
			return 0;
		}
		catch(Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_autoPlay(IntPtr L)
	{
		try
		{
			object obj = LuaScriptMgr.GetLuaObject(L, 1);
			NUITweenColor self = (NUITweenColor)obj;
			if (self == null)
			{
				LuaTypes type = LuaDLL.lua_type(L, 1);
				
				if (type == LuaTypes.LUA_TTABLE)
				{
					LuaDLL.luaL_error(L, "unknown member name autoPlay");
				}
				else
				{
					LuaDLL.luaL_error(L, "attempt to index autoPlay on a nil value");
				}
			}
			// GetBoolean turns the Lua value in slot 3 into the autoPlay flag.
			self.autoPlay = LuaScriptMgr.GetBoolean(L, 3);
			return 0;
		}
		catch(Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_duration(IntPtr L)
	{
		try
		{
			object obj = LuaScriptMgr.GetLuaObject(L, 1);
			NUITweenColor self = (NUITweenColor)obj;
			if (self == null)
			{
				LuaTypes type = LuaDLL.lua_type(L, 1);
				
				if (type == LuaTypes.LUA_TTABLE)
				{
					LuaDLL.luaL_error(L, "unknown member name duration");
				}
				else
				{
					LuaDLL.luaL_error(L, "attempt to index duration on a nil value");
				}
			}
			// Lua numbers arrive as double and are narrowed to float here. The sign and size of
			// the duration are not checked at this point.
			self.duration = (float)LuaScriptMgr.GetNumber(L, 3);
			return 0;
		}
		catch(Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			// Setters return 0 on both paths because an assignment pushes no result.
			return 0;
		}
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Play(IntPtr L)
	{
		try
		{
			// Play takes no arguments beyond the component itself, so exactly one stack slot is
			// expected.
			LuaScriptMgr.CheckArgsCount(L, 1);
			NUITweenColor obj = (NUITweenColor)LuaScriptMgr.GetUnityObjectSelf(L, 1, "NUITweenColor");
			// Runs the component's own Play; how it uses from, to, style and duration is decided
			// inside NUITweenColor.
			obj.Play();
			return 0;
		}
		catch (Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Stop(IntPtr L)
	{
		try
		{
			// Stop also accepts only the component in slot 1.
			LuaScriptMgr.CheckArgsCount(L, 1);
			NUITweenColor obj = (NUITweenColor)LuaScriptMgr.GetUnityObjectSelf(L, 1, "NUITweenColor");
			obj.Stop();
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
			// The as cast leaves any argument that is not a UnityEngine.Object as null, so two
			// such arguments compare equal.
			UnityEngine.Object left = LuaScriptMgr.GetLuaObject(L, 1) as UnityEngine.Object;
			UnityEngine.Object right = LuaScriptMgr.GetLuaObject(L, 2) as UnityEngine.Object;
			// The overloaded == on UnityEngine.Object compares identity and treats a destroyed
			// object as equal to null.
			bool o = left == right;
			LuaScriptMgr.Push(L, o);
			return 1;
		}
		catch (Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			// On failure nothing is pushed, and the pending exception carries the error back to
			// the Lua side.
			return 0;
		}
	}
}
