/*
 * Exposes NUICurrencyItem components to Lua. Register builds tables of Lua-callable methods and
 * field accessors and passes them to LuaScriptMgr.RegisterLib under the name "NUICurrencyItem".
 * Every callback reads its arguments from the Lua stack at L, with the target object in slot 1,
 * and returns the number of results it pushed back. Field getters and setters first resolve slot 1
 * and raise a Lua error naming the field when no instance is there. Method wrappers check the
 * argument count before converting arguments. C# exceptions are caught and handed to
 * SetPendingException, so they do not escape into the native caller.
 */
using System;
using LuaInterface;

public class NUICurrencyItemWrap
{
	/// <summary>
	/// Cached Type that GetClassType pushes back to Lua.
	/// </summary>
	private static Type classType = typeof(NUICurrencyItem);
	public static void Register(IntPtr L)
	{
		// Each string is the name Lua code calls. "New" is bound to a function that only raises an
		// error. "__eq" is the metamethod Lua uses for == between two wrapped objects.
		LuaMethod[] methods = new LuaMethod[]{new LuaMethod("SetCurrencyIcon", new LuaCSFunction(SetCurrencyIcon)), new LuaMethod("SetCountColor", new LuaCSFunction(SetCountColor)), new LuaMethod("SetCurrencyName", new LuaCSFunction(SetCurrencyName)), new LuaMethod("SetIconShader", new LuaCSFunction(SetIconShader)), new LuaMethod("New", new LuaCSFunction(_CreateNUICurrencyItem)), new LuaMethod("GetClassType", new LuaCSFunction(GetClassType)), new LuaMethod("__eq", new LuaCSFunction(Lua_Eq))};
		// Each LuaField pairs a getter with a setter, so Lua code can both read and assign all
		// three fields.
		LuaField[] fields = new LuaField[]{new LuaField("iconSprite", new LuaCSFunction(get_iconSprite), new LuaCSFunction(set_iconSprite)), new LuaField("m_countLabel", new LuaCSFunction(get_m_countLabel), new LuaCSFunction(set_m_countLabel)), new LuaField("m_shader", new LuaCSFunction(get_m_shader), new LuaCSFunction(set_m_shader))};
		LuaScriptMgr.RegisterLib(L, "NUICurrencyItem", typeof(NUICurrencyItem), methods, fields, typeof(UnityEngine.MonoBehaviour));
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int _CreateNUICurrencyItem(IntPtr L)
	{
		// Lua code cannot build an instance through New and must obtain an existing component some
		// other way; the call fails with this message.
		LuaDLL.luaL_error(L, "NUICurrencyItem class does not have a constructor function");
		return 0;
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetClassType(IntPtr L)
	{
		LuaScriptMgr.Push(L, classType);
		return 1;
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_iconSprite(IntPtr L)
	{
		try
		{
			object obj = LuaScriptMgr.GetLuaObject(L, 1);
			// Slot 1 is the indexed object. If it holds some other C# type, this hard cast throws
			// InvalidCastException, which the catch block below records.
			NUICurrencyItem self = (NUICurrencyItem)obj;
			if (self == null)
			{
				LuaTypes type = LuaDLL.lua_type(L, 1);
				
				// A null self with a table in slot 1 means the field was looked up on a plain
				// table rather than on an instance. The message therefore reports an unknown
				// member instead of a nil index.
				if (type == LuaTypes.LUA_TTABLE)
				{
					LuaDLL.luaL_error(L, "unknown member name iconSprite");
				}
				else
				{
					LuaDLL.luaL_error(L, "attempt to index iconSprite on a nil value");
				}
			}
			LuaScriptMgr.Push(L, self.iconSprite);
			// One result, the field value, is left on the Lua stack.
			return 1;
		}
		catch(Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_m_countLabel(IntPtr L)
	{
		try
		{
			object obj = LuaScriptMgr.GetLuaObject(L, 1);
			NUICurrencyItem self = (NUICurrencyItem)obj;
			if (self == null)
			{
				LuaTypes type = LuaDLL.lua_type(L, 1);
				
				if (type == LuaTypes.LUA_TTABLE)
				{
					LuaDLL.luaL_error(L, "unknown member name m_countLabel");
				}
				else
				{
					LuaDLL.luaL_error(L, "attempt to index m_countLabel on a nil value");
				}
			}
			LuaScriptMgr.Push(L, self.m_countLabel);
			return 1;
		}
		catch(Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_m_shader(IntPtr L)
	{
		try
		{
			object obj = LuaScriptMgr.GetLuaObject(L, 1);
			NUICurrencyItem self = (NUICurrencyItem)obj;
			if (self == null)
			{
				LuaTypes type = LuaDLL.lua_type(L, 1);
				
				if (type == LuaTypes.LUA_TTABLE)
				{
					LuaDLL.luaL_error(L, "unknown member name m_shader");
				}
				else
				{
					LuaDLL.luaL_error(L, "attempt to index m_shader on a nil value");
				}
			}
			LuaScriptMgr.Push(L, self.m_shader);
			return 1;
		}
		catch(Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_iconSprite(IntPtr L)
	{
		try
		{
			object obj = LuaScriptMgr.GetLuaObject(L, 1);
			NUICurrencyItem self = (NUICurrencyItem)obj;
			if (self == null)
			{
				LuaTypes type = LuaDLL.lua_type(L, 1);
				
				if (type == LuaTypes.LUA_TTABLE)
				{
					LuaDLL.luaL_error(L, "unknown member name iconSprite");
				}
				else
				{
					LuaDLL.luaL_error(L, "attempt to index iconSprite on a nil value");
				}
			}
			// Setters read the new value from slot 3, the value position of an assignment; slot 2
			// is not read. GetUnityObject is given UITexture as the expected type.
			self.iconSprite = (UITexture)LuaScriptMgr.GetUnityObject(L, 3, typeof(UITexture));
			return 0;
		}
		catch(Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			// Setters push nothing, so both the success path and the failure path return 0. A
			// failure is reported only through the pending exception.
			return 0;
		}
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_m_countLabel(IntPtr L)
	{
		try
		{
			object obj = LuaScriptMgr.GetLuaObject(L, 1);
			NUICurrencyItem self = (NUICurrencyItem)obj;
			if (self == null)
			{
				LuaTypes type = LuaDLL.lua_type(L, 1);
				
				if (type == LuaTypes.LUA_TTABLE)
				{
					LuaDLL.luaL_error(L, "unknown member name m_countLabel");
				}
				else
				{
					LuaDLL.luaL_error(L, "attempt to index m_countLabel on a nil value");
				}
			}
			self.m_countLabel = (UILabel)LuaScriptMgr.GetUnityObject(L, 3, typeof(UILabel));
			return 0;
		}
		catch(Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_m_shader(IntPtr L)
	{
		try
		{
			object obj = LuaScriptMgr.GetLuaObject(L, 1);
			NUICurrencyItem self = (NUICurrencyItem)obj;
			if (self == null)
			{
				LuaTypes type = LuaDLL.lua_type(L, 1);
				
				if (type == LuaTypes.LUA_TTABLE)
				{
					LuaDLL.luaL_error(L, "unknown member name m_shader");
				}
				else
				{
					LuaDLL.luaL_error(L, "attempt to index m_shader on a nil value");
				}
			}
			self.m_shader = (NEventShader)LuaScriptMgr.GetUnityObject(L, 3, typeof(NEventShader));
			return 0;
		}
		catch(Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int SetCurrencyIcon(IntPtr L)
	{
		try
		{
			// Three stack slots are required: the component, the award type and the number.
			LuaScriptMgr.CheckArgsCount(L, 3);
			NUICurrencyItem obj = (NUICurrencyItem)LuaScriptMgr.GetUnityObjectSelf(L, 1, "NUICurrencyItem");
			com.norbelio.common.proto.client.CommonAwardType type;
			// GetNumber yields a double, which the int cast truncates toward zero; the result is
			// then cast to CommonAwardType with no range check. For example, 2.9 becomes 2, and an
			// integer with no named member still passes through as an enum value.
			type = (com.norbelio.common.proto.client.CommonAwardType)(int)LuaScriptMgr.GetNumber(L, 2);
			int num;
			num = (int)LuaScriptMgr.GetNumber(L, 3);
			obj.SetCurrencyIcon(type, num);
			return 0;
		}
		catch (Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int SetCountColor(IntPtr L)
	{
		try
		{
			// Two slots are required: the component in slot 1 and the color in slot 2, which
			// GetColor converts.
			LuaScriptMgr.CheckArgsCount(L, 2);
			NUICurrencyItem obj = (NUICurrencyItem)LuaScriptMgr.GetUnityObjectSelf(L, 1, "NUICurrencyItem");
			UnityEngine.Color color;
			color = LuaScriptMgr.GetColor(L, 2);
			obj.SetCountColor(color);
			return 0;
		}
		catch (Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int SetCurrencyName(IntPtr L)
	{
		try
		{
			LuaScriptMgr.CheckArgsCount(L, 2);
			NUICurrencyItem obj = (NUICurrencyItem)LuaScriptMgr.GetUnityObjectSelf(L, 1, "NUICurrencyItem");
			com.norbelio.common.proto.client.CommonAwardType type;
			type = (com.norbelio.common.proto.client.CommonAwardType)(int)LuaScriptMgr.GetNumber(L, 2);
			// SetCurrencyName returns a string. It is pushed so that the Lua caller receives it as
			// a single result.
			string str = obj.SetCurrencyName(type);
			LuaScriptMgr.Push(L, str);
			return 1;
		}
		catch (Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int SetIconShader(IntPtr L)
	{
		try
		{
			LuaScriptMgr.CheckArgsCount(L, 2);
			NUICurrencyItem obj = (NUICurrencyItem)LuaScriptMgr.GetUnityObjectSelf(L, 1, "NUICurrencyItem");
			bool flag;
			flag = LuaScriptMgr.GetBoolean(L, 2);
			obj.SetIconShader(flag);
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
			// Any argument that is not a UnityEngine.Object becomes null through the as cast, so
			// two such arguments compare equal.
			UnityEngine.Object left = LuaScriptMgr.GetLuaObject(L, 1) as UnityEngine.Object;
			UnityEngine.Object right = LuaScriptMgr.GetLuaObject(L, 2) as UnityEngine.Object;
			// This uses the overloaded == of UnityEngine.Object, which compares identity and also
			// treats a destroyed object as equal to null.
			bool o = left == right;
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
