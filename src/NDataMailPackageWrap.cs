/// <summary>
/// Exposes NDataMailPackage to Lua under the name "NDataMailPackage". Register builds a table of
/// method callbacks and one property accessor pair, then hands them to LuaScriptMgr.RegisterLib
/// with NDataPackage as the base type. Each callback follows the Lua C function convention: it
/// reads the receiver from stack slot 1 and its arguments after it, forwards them to the C#
/// instance, and returns how many values it pushed. Exceptions from the C# side are stored with
/// SetPendingException, and the callback returns 0 instead of letting them escape.
/// </summary>
public class NDataMailPackageWrap
{
	public static void Register(System.IntPtr L)
	{
		// The names on the left are what scripts call: "New" maps to the constructor wrapper and
		// "GetClassType" pushes the System.Type.
		LuaMethod[] methods = new LuaMethod[]
		{
			new LuaMethod("SetData", SetData),
			new LuaMethod("RefreshAcceptMail", RefreshAcceptMail),
			new LuaMethod("MailDataById", MailDataById),
			new LuaMethod("MailIds", MailIds),
			new LuaMethod("New", _CreateNDataMailPackage),
			new LuaMethod("GetClassType", GetClassType)
		};
		// sync_isNewMail is exposed as a get/set pair, so reads and writes from Lua go through the
		// two accessor callbacks below.
		LuaField[] fields = new LuaField[]
		{
			new LuaField("sync_isNewMail", get_sync_isNewMail, set_sync_isNewMail)
		};
		LuaScriptMgr.RegisterLib(L, "NDataMailPackage", typeof(NDataMailPackage), methods, fields, typeof(NDataPackage));
	}
	
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int _CreateNDataMailPackage(System.IntPtr L)
	{
		// lua_gettop gives the number of values passed, so New() called with any argument falls
		// through to the error below.
		int count = LuaInterface.LuaDLL.lua_gettop(L);
		
		if (count == 0)
		{
			NDataMailPackage obj = new NDataMailPackage();
			LuaScriptMgr.PushObject(L, obj);
			return 1;
		}
		
		LuaInterface.LuaDLL.luaL_error(L, "invalid arguments to method: NDataMailPackage.New");
		return 0;
	}
	
	static System.Type classType = typeof(NDataMailPackage);
	
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int GetClassType(System.IntPtr L)
	{
		LuaScriptMgr.Push(L, classType);
		return 1;
	}
	
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_sync_isNewMail(System.IntPtr L)
	{
		try
		{
			// Slot 1 holds the object being indexed. A null result selects one of two error
			// messages, depending on whether a plain Lua table or some other value was indexed.
			object obj = LuaScriptMgr.GetLuaObject(L, 1);
			NDataMailPackage self = (NDataMailPackage)obj;
			
			if (self == null)
			{
				LuaInterface.LuaTypes types = LuaInterface.LuaDLL.lua_type(L, 1);
				
				if (types == LuaInterface.LuaTypes.LUA_TTABLE)
				{
					LuaInterface.LuaDLL.luaL_error(L, "unknown member name sync_isNewMail");
				}
				else
				{
					LuaInterface.LuaDLL.luaL_error(L, "attempt to index sync_isNewMail on a nil value");
				}
			}
			
			LuaScriptMgr.Push(L, self.sync_isNewMail);
			return 1;
		}
		catch (System.Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}
	
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int set_sync_isNewMail(System.IntPtr L)
	{
		try
		{
			object obj = LuaScriptMgr.GetLuaObject(L, 1);
			NDataMailPackage self = (NDataMailPackage)obj;
			
			if (self == null)
			{
				LuaInterface.LuaTypes types = LuaInterface.LuaDLL.lua_type(L, 1);
				
				if (types == LuaInterface.LuaTypes.LUA_TTABLE)
				{
					LuaInterface.LuaDLL.luaL_error(L, "unknown member name sync_isNewMail");
				}
				else
				{
					LuaInterface.LuaDLL.luaL_error(L, "attempt to index sync_isNewMail on a nil value");
				}
			}
			
			// The assigned value is read from slot 3, not slot 2.
			self.sync_isNewMail = LuaScriptMgr.GetBoolean(L, 3);
			return 0;
		}
		catch (System.Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}
	
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int SetData(System.IntPtr L)
	{
		try
		{
			// The two slots are the receiver plus one argument: mail:SetData(x) puts mail at slot
			// 1 and x at slot 2.
			LuaScriptMgr.CheckArgsCount(L, 2);
			NDataMailPackage self = (NDataMailPackage)LuaScriptMgr.GetNetObjectSelf(L, 1, "NDataMailPackage");
			object arg0 = LuaScriptMgr.GetVarObject(L, 2);
			self.SetData(arg0);
			return 0;
		}
		catch (System.Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}
	
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int RefreshAcceptMail(System.IntPtr L)
	{
		try
		{
			LuaScriptMgr.CheckArgsCount(L, 2);
			NDataMailPackage self = (NDataMailPackage)LuaScriptMgr.GetNetObjectSelf(L, 1, "NDataMailPackage");
			// Argument 2 is converted to an int[] before RefreshAcceptMail sees it.
			int[] arg0 = LuaScriptMgr.GetArrayNumber<int>(L, 2);
			self.RefreshAcceptMail(arg0);
			return 0;
		}
		catch (System.Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}
	
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int MailDataById(System.IntPtr L)
	{
		try
		{
			LuaScriptMgr.CheckArgsCount(L, 2);
			NDataMailPackage self = (NDataMailPackage)LuaScriptMgr.GetNetObjectSelf(L, 1, "NDataMailPackage");
			// GetNumber yields a Lua number, and the cast to int truncates toward zero, so an id
			// of 3.7 is looked up as 3.
			int arg0 = (int)LuaScriptMgr.GetNumber(L, 2);
			MailListData o = self.MailDataById(arg0);
			LuaScriptMgr.PushObject(L, o);
			return 1;
		}
		catch (System.Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}
	
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int MailIds(System.IntPtr L)
	{
		try
		{
			// Only the receiver is expected. The returned List<int> is pushed as one object, which
			// is the single result counted by the return value 1.
			LuaScriptMgr.CheckArgsCount(L, 1);
			NDataMailPackage self = (NDataMailPackage)LuaScriptMgr.GetNetObjectSelf(L, 1, "NDataMailPackage");
			System.Collections.Generic.List<int> o = self.MailIds();
			LuaScriptMgr.PushObject(L, o);
			return 1;
		}
		catch (System.Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}
}
