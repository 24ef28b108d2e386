/*
 * Exposes NDataElement to Lua under the global name "NDataElement", with a constructor, a type
 * query and one read-write ID field. Each callback follows the Lua C function contract: it reads
 * its arguments from the Lua stack and returns how many values it pushed.
 */
using LuaInterface;

public class NDataElementWrap {
	public NDataElementWrap()
	{
	}

	static System.Type classType = typeof(NDataElement);

	public static void Register(System.IntPtr L)
	{

		LuaMethod[] regs = new LuaMethod[]
		{
			new LuaMethod("New", _CreateNDataElement),
			new LuaMethod("GetClassType", GetClassType),
		};

		LuaField[] fields = new LuaField[]
		{
			new LuaField("ID", get_ID, set_ID),
		};

		LuaScriptMgr.RegisterLib(L, "NDataElement", typeof(NDataElement), regs, fields, typeof(object));
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int _CreateNDataElement(System.IntPtr L)
	{
		int count = LuaDLL.lua_gettop(L);

		// Only the zero-argument form builds an object: NDataElement.New() sees a count of 0 and
		// pushes one element, while NDataElement:New() passes the library table as argument 1, so
		// the count is 1 and luaL_error raises an error.
		if (count == 0)
		{
			NDataElement obj = new NDataElement();
			LuaScriptMgr.PushObject(L, obj);
			return 1;
		}
		else
		{
			LuaDLL.luaL_error(L, "invalid arguments to method: NDataElement.New");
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
	static int get_ID(System.IntPtr L)
	{
		object o = null;
		try
		{
			o = LuaScriptMgr.GetLuaObject(L, 1);
			NDataElement obj = (NDataElement)o;

			if (obj == null)
			{
				LuaTypes types = LuaDLL.lua_type(L, 1);

				if (types == LuaTypes.LUA_TTABLE)
				{
					LuaDLL.luaL_error(L, "unknown member name ID");
				}
				else
				{
					LuaDLL.luaL_error(L, "attempt to index ID on a nil value");
				}
			}

			LuaScriptMgr.Push(L, obj.ID);
			return 1;
		}
		catch (System.Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_ID(System.IntPtr L)
	{
		object o = null;
		try
		{
			o = LuaScriptMgr.GetLuaObject(L, 1);
			NDataElement obj = (NDataElement)o;

			if (obj == null)
			{
				LuaTypes types = LuaDLL.lua_type(L, 1);

				if (types == LuaTypes.LUA_TTABLE)
				{
					LuaDLL.luaL_error(L, "unknown member name ID");
				}
				else
				{
					LuaDLL.luaL_error(L, "attempt to index ID on a nil value");
				}
			}

			// The value is taken from slot 3, where slot 1 is the target and slot 2 is not read,
			// and the double is truncated toward zero, so 7.9 stores 7 and -7.9 stores -7.
			obj.ID = (int)LuaScriptMgr.GetNumber(L, 3);
			return 0;
		}
		catch (System.Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}
}
