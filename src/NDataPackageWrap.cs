/// <summary>
/// Exposes the NDataPackage base type to Lua, registering its data methods and two callback fields
/// with object as the base type; the mail and activity wrappers name NDataPackage as their base.
/// Scripts cannot construct it, because New only raises an error. Wherever a NoParaDelegate or
/// Callback is expected, a Lua function is wrapped in a parameterless C# lambda that calls
/// func.Call(), and any other value is converted with GetNetObject. Each callback returns the count
/// of values it pushed, and C# exceptions are stored via SetPendingException with 0 returned.
/// </summary>
public class NDataPackageWrap
{
	public static void Register(System.IntPtr L)
	{
		LuaMethod[] methods = new LuaMethod[]
		{
			new LuaMethod("SetData", SetData),
			new LuaMethod("GetData", GetData),
			new LuaMethod("LoadData", LoadData),
			new LuaMethod("ClearData", ClearData),
			new LuaMethod("SetStaticData", SetStaticData),
			new LuaMethod("GetStaticData", GetStaticData),
			new LuaMethod("New", _CreateNDataPackage),
			new LuaMethod("GetClassType", GetClassType)
		};
		// Both fields are delegates, so their setters, unlike the plain getters, must convert the
		// assigned Lua value.
		LuaField[] fields = new LuaField[]
		{
			new LuaField("m_pDataComplete", get_m_pDataComplete, set_m_pDataComplete),
			new LuaField("m_pStaticDataComplete", get_m_pStaticDataComplete, set_m_pStaticDataComplete)
		};
		// Passing typeof(object) as the base makes this the root of the chain named by the two
		// derived wrappers.
		LuaScriptMgr.RegisterLib(L, "NDataPackage", typeof(NDataPackage), methods, fields, typeof(object));
	}
	
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int _CreateNDataPackage(System.IntPtr L)
	{
		// Always errors, so New() in Lua cannot create a bare NDataPackage, whatever arguments are
		// given.
		LuaInterface.LuaDLL.luaL_error(L, "NDataPackage class does not have a constructor function");
		return 0;
	}
	
	static System.Type classType = typeof(NDataPackage);
	
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int GetClassType(System.IntPtr L)
	{
		LuaScriptMgr.Push(L, classType);
		return 1;
	}
	
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_m_pDataComplete(System.IntPtr L)
	{
		try
		{
			object obj = LuaScriptMgr.GetLuaObject(L, 1);
			NDataPackage self = (NDataPackage)obj;
			
			if (self == null)
			{
				LuaInterface.LuaTypes types = LuaInterface.LuaDLL.lua_type(L, 1);
				
				if (types == LuaInterface.LuaTypes.LUA_TTABLE)
				{
					LuaInterface.LuaDLL.luaL_error(L, "unknown member name m_pDataComplete");
				}
				else
				{
					LuaInterface.LuaDLL.luaL_error(L, "attempt to index m_pDataComplete on a nil value");
				}
			}
			
			// The delegate stored in the field is pushed as it is. For a value assigned from Lua,
			// this is the wrapping lambda, not the original Lua function.
			LuaScriptMgr.Push(L, self.m_pDataComplete);
			return 1;
		}
		catch (System.Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}
	
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_m_pStaticDataComplete(System.IntPtr L)
	{
		try
		{
			object obj = LuaScriptMgr.GetLuaObject(L, 1);
			NDataPackage self = (NDataPackage)obj;
			
			if (self == null)
			{
				LuaInterface.LuaTypes types = LuaInterface.LuaDLL.lua_type(L, 1);
				
				if (types == LuaInterface.LuaTypes.LUA_TTABLE)
				{
					LuaInterface.LuaDLL.luaL_error(L, "unknown member name m_pStaticDataComplete");
				}
				else
				{
					LuaInterface.LuaDLL.luaL_error(L, "attempt to index m_pStaticDataComplete on a nil value");
				}
			}
			
			LuaScriptMgr.Push(L, self.m_pStaticDataComplete);
			return 1;
		}
		catch (System.Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}
	
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int set_m_pDataComplete(System.IntPtr L)
	{
		try
		{
			object obj = LuaScriptMgr.GetLuaObject(L, 1);
			NDataPackage self = (NDataPackage)obj;
			
			if (self == null)
			{
				LuaInterface.LuaTypes types = LuaInterface.LuaDLL.lua_type(L, 1);
				
				if (types == LuaInterface.LuaTypes.LUA_TTABLE)
				{
					LuaInterface.LuaDLL.luaL_error(L, "unknown member name m_pDataComplete");
				}
				else
				{
					LuaInterface.LuaDLL.luaL_error(L, "attempt to index m_pDataComplete on a nil value");
				}
			}
			
			// The new value sits in slot 3, and its Lua type decides which conversion path is
			// taken.
			LuaInterface.LuaTypes funcType2 = LuaInterface.LuaDLL.lua_type(L, 3);
			
			if (funcType2 != LuaInterface.LuaTypes.LUA_TFUNCTION)
			{
				 self.m_pDataComplete = (NDataPackage.NoParaDelegate)LuaScriptMgr.GetNetObject(L, 3, typeof(NDataPackage.NoParaDelegate));
			}
			else
			{
				// The lambda captures the LuaFunction, so it lives as long as the delegate stays
				// in the field. Invoking the delegate later runs the Lua function with no
				// arguments and discards any results.
				LuaInterface.LuaFunction func = LuaScriptMgr.ToLuaFunction(L, 3);
				self.m_pDataComplete = () =>
				{
					func.Call();
				};
			}
			
			return 0;
		}
		catch (System.Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}
	
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int set_m_pStaticDataComplete(System.IntPtr L)
	{
		try
		{
			object obj = LuaScriptMgr.GetLuaObject(L, 1);
			NDataPackage self = (NDataPackage)obj;
			
			if (self == null)
			{
				LuaInterface.LuaTypes types = LuaInterface.LuaDLL.lua_type(L, 1);
				
				if (types == LuaInterface.LuaTypes.LUA_TTABLE)
				{
					LuaInterface.LuaDLL.luaL_error(L, "unknown member name m_pStaticDataComplete");
				}
				else
				{
					LuaInterface.LuaDLL.luaL_error(L, "attempt to index m_pStaticDataComplete on a nil value");
				}
			}
			
			LuaInterface.LuaTypes funcType2 = LuaInterface.LuaDLL.lua_type(L, 3);
			
			if (funcType2 != LuaInterface.LuaTypes.LUA_TFUNCTION)
			{
				 self.m_pStaticDataComplete = (NDataPackage.NoParaDelegate)LuaScriptMgr.GetNetObject(L, 3, typeof(NDataPackage.NoParaDelegate));
			}
			else
			{
				// This uses the same capture as set_m_pDataComplete. The two fields are
				// independent, so assigning one leaves the other unchanged.
				LuaInterface.LuaFunction func = LuaScriptMgr.ToLuaFunction(L, 3);
				self.m_pStaticDataComplete = () =>
				{
					func.Call();
				};
			}
			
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
			LuaScriptMgr.CheckArgsCount(L, 2);
			NDataPackage self = (NDataPackage)LuaScriptMgr.GetNetObjectSelf(L, 1, "NDataPackage");
			// GetVarObject reads argument 2 without a target type, so the C# SetData receives
			// whatever object that conversion produces.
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
	static int GetData(System.IntPtr L)
	{
		try
		{
			LuaScriptMgr.CheckArgsCount(L, 2);
			NDataPackage self = (NDataPackage)LuaScriptMgr.GetNetObjectSelf(L, 1, "NDataPackage");
			// Starts as null and is assigned on one of the two branches below.
			NDataPackage.NoParaDelegate arg0 = null;
			
			LuaInterface.LuaTypes funcType2 = LuaInterface.LuaDLL.lua_type(L, 2);
			
			if (funcType2 != LuaInterface.LuaTypes.LUA_TFUNCTION)
			{
				 arg0 = (NDataPackage.NoParaDelegate)LuaScriptMgr.GetNetObject(L, 2, typeof(NDataPackage.NoParaDelegate));
			}
			else
			{
				// Methods obtain the function with GetLuaFunction, while the field setters above
				// use ToLuaFunction.
				LuaInterface.LuaFunction func = LuaScriptMgr.GetLuaFunction(L, 2);
				arg0 = () =>
				{
					func.Call();
				};
			}
			
			// GetData runs with the delegate already built. Its object result is pushed with
			// PushVarObject, mirroring how SetData reads its argument with GetVarObject.
			object o = self.GetData(arg0);
			LuaScriptMgr.PushVarObject(L, o);
			return 1;
		}
		catch (System.Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}
	
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int LoadData(System.IntPtr L)
	{
		try
		{
			LuaScriptMgr.CheckArgsCount(L, 2);
			NDataPackage self = (NDataPackage)LuaScriptMgr.GetNetObjectSelf(L, 1, "NDataPackage");
			// LoadData takes a Callback rather than a NoParaDelegate, but a Lua function is
			// wrapped the same way, as a no-argument call.
			Callback arg0 = null;
			
			LuaInterface.LuaTypes funcType2 = LuaInterface.LuaDLL.lua_type(L, 2);
			
			if (funcType2 != LuaInterface.LuaTypes.LUA_TFUNCTION)
			{
				 arg0 = (Callback)LuaScriptMgr.GetNetObject(L, 2, typeof(Callback));
			}
			else
			{
				LuaInterface.LuaFunction func = LuaScriptMgr.GetLuaFunction(L, 2);
				arg0 = () =>
				{
					func.Call();
				};
			}
			
			self.LoadData(arg0);
			return 0;
		}
		catch (System.Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}
	
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int ClearData(System.IntPtr L)
	{
		try
		{
			// ClearData needs only the receiver: data:ClearData() fills one slot.
			LuaScriptMgr.CheckArgsCount(L, 1);
			NDataPackage self = (NDataPackage)LuaScriptMgr.GetNetObjectSelf(L, 1, "NDataPackage");
			self.ClearData();
			return 0;
		}
		catch (System.Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}
	
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int SetStaticData(System.IntPtr L)
	{
		try
		{
			LuaScriptMgr.CheckArgsCount(L, 2);
			NDataPackage self = (NDataPackage)LuaScriptMgr.GetNetObjectSelf(L, 1, "NDataPackage");
			// Static data arrives the same way as in SetData, through GetVarObject, but is handed
			// to SetStaticData.
			object arg0 = LuaScriptMgr.GetVarObject(L, 2);
			self.SetStaticData(arg0);
			return 0;
		}
		catch (System.Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}
	
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int GetStaticData(System.IntPtr L)
	{
		try
		{
			LuaScriptMgr.CheckArgsCount(L, 1);
			NDataPackage self = (NDataPackage)LuaScriptMgr.GetNetObjectSelf(L, 1, "NDataPackage");
			// GetStaticData takes no callback, unlike GetData, and its result goes back through
			// PushVarObject.
			object o = self.GetStaticData();
			LuaScriptMgr.PushVarObject(L, o);
			return 1;
		}
		catch (System.Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}
}
