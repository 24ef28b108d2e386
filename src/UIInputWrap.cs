/*
 * Registers a Lua library named UIInput with MonoBehaviour as its base type, a New entry that only
 * raises a Lua error, and a value field. The field's getter and setter both fetch the UIInput at
 * stack slot 1 as a Unity object. An exception thrown inside either accessor is stored as pending
 * on the Lua state, and the accessor returns 0.
 */
using System;
using LuaInterface;

/// <summary>
/// Exposes NGUI's UIInput to Lua: scripts read the text a player typed (value), and set the text
/// an input opens with.
/// </summary>
public class UIInputWrap
{
	private readonly static System.Type classType = typeof(UIInput);

	public static void Register(IntPtr L)
	{
		LuaMethod[] methods = new LuaMethod[]
		{
			new LuaMethod("New", _CreateUIInput),
			new LuaMethod("GetClassType", GetClassType),
		};

		LuaField[] fields = new LuaField[]
		{
			new LuaField("value", get_value, set_value),
		};

		LuaScriptMgr.RegisterLib(L, "UIInput", typeof(UIInput), methods, fields, typeof(UnityEngine.MonoBehaviour));
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int _CreateUIInput(IntPtr L)
	{
		// Calling New from Lua always ends in this error.
		LuaDLL.luaL_error(L, "UIInput class does not have a constructor function");
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetClassType(IntPtr L)
	{
		LuaScriptMgr.Push(L, classType);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_value(IntPtr L)
	{
		try
		{
			UIInput self = (UIInput)LuaScriptMgr.GetUnityObjectSelf(L, 1, "UIInput");
			LuaScriptMgr.Push(L, self.value);
			return 1;
		}
		catch (Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_value(IntPtr L)
	{
		try
		{
			UIInput self = (UIInput)LuaScriptMgr.GetUnityObjectSelf(L, 1, "UIInput");
			// The new text is read from stack slot 3, not 2; slot 1 holds the input itself.
			self.value = LuaScriptMgr.GetString(L, 3);
			return 0;
		}
		catch (Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}
}
