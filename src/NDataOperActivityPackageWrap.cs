/// <summary>
/// Exposes NDataOperActivityPackage to Lua under that name, with NDataPackage given as the base
/// type. It registers three instance methods, a constructor, GetClassType, and a get/set pair for
/// the allOperActivityInfo dictionary. Every callback reads the receiver from stack slot 1,
/// converts the remaining slots to the C# parameter types, calls the instance, and reports the
/// number of pushed results. Exceptions are parked with SetPendingException and 0 is returned.
/// </summary>
public class NDataOperActivityPackageWrap
{
	public static void Register(System.IntPtr L)
	{
		LuaMethod[] methods = new LuaMethod[]
		{
			new LuaMethod("GetAllOperActivityIds", GetAllOperActivityIds),
			new LuaMethod("GetOneOperActivityInfoById", GetOneOperActivityInfoById),
			new LuaMethod("OnActivityItemChanged", OnActivityItemChanged),
			new LuaMethod("New", _CreateNDataOperActivityPackage),
			new LuaMethod("GetClassType", GetClassType)
		};
		LuaField[] fields = new LuaField[]
		{
			new LuaField("allOperActivityInfo", get_allOperActivityInfo, set_allOperActivityInfo)
		};
		LuaScriptMgr.RegisterLib(L, "NDataOperActivityPackage", typeof(NDataOperActivityPackage), methods, fields, typeof(NDataPackage));
	}
	
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int _CreateNDataOperActivityPackage(System.IntPtr L)
	{
		// Only a call with zero arguments builds an instance; any other count reaches luaL_error.
		int count = LuaInterface.LuaDLL.lua_gettop(L);
		
		if (count == 0)
		{
			NDataOperActivityPackage obj = new NDataOperActivityPackage();
			LuaScriptMgr.PushObject(L, obj);
			return 1;
		}
		
		LuaInterface.LuaDLL.luaL_error(L, "invalid arguments to method: NDataOperActivityPackage.New");
		return 0;
	}
	
	/// <summary>
	/// Held in a static field so GetClassType only has to push it.
	/// </summary>
	static System.Type classType = typeof(NDataOperActivityPackage);
	
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int GetClassType(System.IntPtr L)
	{
		LuaScriptMgr.Push(L, classType);
		return 1;
	}
	
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_allOperActivityInfo(System.IntPtr L)
	{
		try
		{
			// A null receiver leads to an error whose text depends on whether slot 1 held a Lua
			// table or another kind of value.
			object obj = LuaScriptMgr.GetLuaObject(L, 1);
			NDataOperActivityPackage self = (NDataOperActivityPackage)obj;
			
			if (self == null)
			{
				LuaInterface.LuaTypes types = LuaInterface.LuaDLL.lua_type(L, 1);
				
				if (types == LuaInterface.LuaTypes.LUA_TTABLE)
				{
					LuaInterface.LuaDLL.luaL_error(L, "unknown member name allOperActivityInfo");
				}
				else
				{
					LuaInterface.LuaDLL.luaL_error(L, "attempt to index allOperActivityInfo on a nil value");
				}
			}
			
			LuaScriptMgr.PushObject(L, self.allOperActivityInfo);
			return 1;
		}
		catch (System.Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}
	
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int set_allOperActivityInfo(System.IntPtr L)
	{
		try
		{
			object obj = LuaScriptMgr.GetLuaObject(L, 1);
			NDataOperActivityPackage self = (NDataOperActivityPackage)obj;
			
			if (self == null)
			{
				LuaInterface.LuaTypes types = LuaInterface.LuaDLL.lua_type(L, 1);
				
				if (types == LuaInterface.LuaTypes.LUA_TTABLE)
				{
					LuaInterface.LuaDLL.luaL_error(L, "unknown member name allOperActivityInfo");
				}
				else
				{
					LuaInterface.LuaDLL.luaL_error(L, "attempt to index allOperActivityInfo on a nil value");
				}
			}
			
			// The setter reads the value from slot 3 and asks GetNetObject for a Dictionary<int,
			// OperActivity>. It casts the result to that type and then replaces the whole field.
			self.allOperActivityInfo = (System.Collections.Generic.Dictionary<int, OperActivity>)LuaScriptMgr.GetNetObject(L, 3, typeof(System.Collections.Generic.Dictionary<int, OperActivity>));
			return 0;
		}
		catch (System.Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}
	
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int GetAllOperActivityIds(System.IntPtr L)
	{
		try
		{
			LuaScriptMgr.CheckArgsCount(L, 1);
			NDataOperActivityPackage self = (NDataOperActivityPackage)LuaScriptMgr.GetNetObjectSelf(L, 1, "NDataOperActivityPackage");
			// GetAllOperActivityIds returns a non-generic ArrayList, which is pushed to Lua as a
			// single object.
			System.Collections.ArrayList o = self.GetAllOperActivityIds();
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
	static int GetOneOperActivityInfoById(System.IntPtr L)
	{
		try
		{
			LuaScriptMgr.CheckArgsCount(L, 2);
			NDataOperActivityPackage self = (NDataOperActivityPackage)LuaScriptMgr.GetNetObjectSelf(L, 1, "NDataOperActivityPackage");
			// The id arrives as a Lua number and is truncated to int, so 12.9 becomes 12 before
			// the lookup.
			int arg0 = (int)LuaScriptMgr.GetNumber(L, 2);
			OperActivity o = self.GetOneOperActivityInfoById(arg0);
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
	static int OnActivityItemChanged(System.IntPtr L)
	{
		try
		{
			LuaScriptMgr.CheckArgsCount(L, 2);
			NDataOperActivityPackage self = (NDataOperActivityPackage)LuaScriptMgr.GetNetObjectSelf(L, 1, "NDataOperActivityPackage");
			// RefreshAcceptMail in the mail wrapper takes an int[], but this argument must convert
			// to a List<int> through GetNetObject.
			System.Collections.Generic.List<int> arg0 = (System.Collections.Generic.List<int>)LuaScriptMgr.GetNetObject(L, 2, typeof(System.Collections.Generic.List<int>));
			self.OnActivityItemChanged(arg0);
			return 0;
		}
		catch (System.Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}
}
