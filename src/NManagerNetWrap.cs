/*
 * Exposes NManagerNet to Lua. Register builds a table of Lua-callable static functions and a table
 * of property accessors, and hands both to LuaScriptMgr.RegisterLib under the name NManagerNet.
 * Each function follows the Lua C-function convention: it reads self and its arguments from the
 * stack of L, calls the matching NManagerNet member, pushes any result and returns how many values
 * it pushed. Most functions check the exact argument count first and turn a thrown exception into
 * a pending Lua exception, returning 0. SendMessage and SendGameMessage instead choose an overload
 * from the types on the stack. Wherever a callback argument is a Lua function, it is wrapped in a
 * delegate that calls back into Lua.
 */
using LuaInterface;

public class NManagerNetWrap
{
	/// <summary>
	/// Cached Type object that GetClassType hands back to Lua.
	/// </summary>
	static System.Type classType = typeof(NManagerNet);
	public static void Register(System.IntPtr L)
	{
		// Pairs each Lua-visible name with its static handler. The names match the NManagerNet
		// members, except New, which maps to _CreateNManagerNet.
		LuaMethod[] _regs = new LuaMethod[]
		{
			new LuaMethod("ServerIp", ServerIp),
			new LuaMethod("Init", Init),
			new LuaMethod("ReInit", ReInit),
			new LuaMethod("InitNetGame", InitNetGame),
			new LuaMethod("InitNetLobby", InitNetLobby),
			new LuaMethod("GetRpcNet", GetRpcNet),
			new LuaMethod("SetRpcNet", SetRpcNet),
			new LuaMethod("IsHandleGameSocketClose", IsHandleGameSocketClose),
			new LuaMethod("RegisterPush", RegisterPush),
			new LuaMethod("RemovePush", RemovePush),
			new LuaMethod("PushNetEvent", PushNetEvent),
			new LuaMethod("CleanAllPush", CleanAllPush),
			new LuaMethod("CleanPush", CleanPush),
			new LuaMethod("Update", Update),
			new LuaMethod("UpdateCommonData", UpdateCommonData),
			new LuaMethod("ClearCommonData", ClearCommonData),
			new LuaMethod("UpdateGuidData", UpdateGuidData),
			new LuaMethod("SendMessage", SendMessage),
			new LuaMethod("SendGameMessage", SendGameMessage),
			new LuaMethod("SendHeartBeat", SendHeartBeat),
			new LuaMethod("SendPushFinish", SendPushFinish),
			new LuaMethod("ReworkSendMessage", ReworkSendMessage),
			new LuaMethod("Open", Open),
			new LuaMethod("Close", Close),
			new LuaMethod("CloseConnect", CloseConnect),
			new LuaMethod("IsSocketOnLine", IsSocketOnLine),
			new LuaMethod("New", _CreateNManagerNet),
			new LuaMethod("GetClassType", GetClassType),
		};

		// Getter and setter pairs for properties. Instance is registered with a null setter, so
		// only reading it is wired up from Lua.
		LuaField[] _fields = new LuaField[]
		{
			new LuaField("heartbeatTimer", get_heartbeatTimer, set_heartbeatTimer),
			new LuaField("Instance", get_Instance, null),
			new LuaField("HandleError", get_HandleError, set_HandleError),
		};

		// Registers the class under the Lua name NManagerNet, with typeof(object) passed as its
		// base type.
		LuaScriptMgr.RegisterLib(L, "NManagerNet", typeof(NManagerNet), _regs, _fields, typeof(object));
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int _CreateNManagerNet(System.IntPtr L)
	{
		// The stack size is the number of arguments passed to New.
		int count = LuaDLL.lua_gettop(L);

		// Only a call with no arguments constructs. NManagerNet.New() pushes one new object, while
		// New(x), or any other non-zero count, raises the Lua error below.
		if (count == 0)
		{
			NManagerNet obj = new NManagerNet();
			LuaScriptMgr.PushObject(L, obj);
			return 1;
		}
		else
		{
			LuaDLL.luaL_error(L, "invalid arguments to method: NManagerNet.New");
			return 0;
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int GetClassType(System.IntPtr L)
	{
		// Pushes the cached Type as the one result.
		LuaScriptMgr.Push(L, classType);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_heartbeatTimer(System.IntPtr L)
	{
		try
		{
			// Index 1 holds the object being indexed, as in a Lua __index call.
			object obj = LuaScriptMgr.GetLuaObject(L, 1);
			NManagerNet o = (NManagerNet)obj;

			// A null here means index 1 held no NManagerNet. A Lua table gets the unknown-member
			// message; any other value, nil for example, gets the nil-index message.
			if (o == null)
			{
				LuaTypes types = LuaDLL.lua_type(L, 1);

				if (types == LuaTypes.LUA_TTABLE)
				{
					LuaDLL.luaL_error(L, "unknown member name heartbeatTimer");
				}
				else
				{
					LuaDLL.luaL_error(L, "attempt to index heartbeatTimer on a nil value");
				}
			}

			// Pushes the float as a Lua number and reports one result.
			LuaScriptMgr.Push(L, o.heartbeatTimer);
			return 1;
		}
		catch (System.Exception e)
		{
			// The exception is handed to the Lua side as a pending exception, and no value is
			// returned.
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_Instance(System.IntPtr L)
	{
		try
		{
			// Instance is static, so nothing is read from the stack. The current
			// NManagerNet.Instance is pushed as the one result.
			LuaScriptMgr.PushObject(L, NManagerNet.Instance);
			return 1;
		}
		catch (System.Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_HandleError(System.IntPtr L)
	{
		try
		{
			// Same null handling as the heartbeatTimer getter, with the HandleError name in the
			// messages.
			object obj = LuaScriptMgr.GetLuaObject(L, 1);
			NManagerNet o = (NManagerNet)obj;

			if (o == null)
			{
				LuaTypes types = LuaDLL.lua_type(L, 1);

				if (types == LuaTypes.LUA_TTABLE)
				{
					LuaDLL.luaL_error(L, "unknown member name HandleError");
				}
				else
				{
					LuaDLL.luaL_error(L, "attempt to index HandleError on a nil value");
				}
			}

			// HandleError goes out through PushObject as an object reference.
			LuaScriptMgr.PushObject(L, o.HandleError);
			return 1;
		}
		catch (System.Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int set_heartbeatTimer(System.IntPtr L)
	{
		try
		{
			// Setters run the same object check as the getters before touching the value.
			object obj = LuaScriptMgr.GetLuaObject(L, 1);
			NManagerNet o = (NManagerNet)obj;

			if (o == null)
			{
				LuaTypes types = LuaDLL.lua_type(L, 1);

				if (types == LuaTypes.LUA_TTABLE)
				{
					LuaDLL.luaL_error(L, "unknown member name heartbeatTimer");
				}
				else
				{
					LuaDLL.luaL_error(L, "attempt to index heartbeatTimer on a nil value");
				}
			}

			// The new value sits at index 3, following the (object, key, value) order of a Lua
			// __newindex call. The Lua double is narrowed to float, so 0.1 is stored as the
			// nearest float, 0.1f. Nothing is pushed, hence 0.
			o.heartbeatTimer = (float)LuaScriptMgr.GetNumber(L, 3);
			return 0;
		}
		catch (System.Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int set_HandleError(System.IntPtr L)
	{
		try
		{
			object obj = LuaScriptMgr.GetLuaObject(L, 1);
			NManagerNet o = (NManagerNet)obj;

			if (o == null)
			{
				LuaTypes types = LuaDLL.lua_type(L, 1);

				if (types == LuaTypes.LUA_TTABLE)
				{
					LuaDLL.luaL_error(L, "unknown member name HandleError");
				}
				else
				{
					LuaDLL.luaL_error(L, "attempt to index HandleError on a nil value");
				}
			}

			// Index 3 is fetched as an IHandleNetError, and the cast requires the object to
			// implement that interface.
			o.HandleError = (IHandleNetError)LuaScriptMgr.GetNetObject(L, 3, typeof(IHandleNetError));
			return 0;
		}
		catch (System.Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int ServerIp(System.IntPtr L)
	{
		try
		{
			// The count includes self, so exactly one value is allowed. obj:ServerIp() passes,
			// while obj.ServerIp() puts nothing on the stack and fails the check.
			LuaScriptMgr.CheckArgsCount(L, 1);
			// Index 1 is read as the NManagerNet instance the method runs on.
			NManagerNet obj = (NManagerNet)LuaScriptMgr.GetNetObjectSelf(L, 1, "NManagerNet");
			System.String o = obj.ServerIp();
			// Pushes the returned string as the one result.
			LuaScriptMgr.Push(L, o);
			return 1;
		}
		catch (System.Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int Init(System.IntPtr L)
	{
		try
		{
			LuaScriptMgr.CheckArgsCount(L, 1);
			NManagerNet obj = (NManagerNet)LuaScriptMgr.GetNetObjectSelf(L, 1, "NManagerNet");
			obj.Init();
			return 0;
		}
		catch (System.Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int ReInit(System.IntPtr L)
	{
		try
		{
			LuaScriptMgr.CheckArgsCount(L, 1);
			NManagerNet obj = (NManagerNet)LuaScriptMgr.GetNetObjectSelf(L, 1, "NManagerNet");
			obj.ReInit();
			return 0;
		}
		catch (System.Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int InitNetGame(System.IntPtr L)
	{
		try
		{
			// Three values: self, a string at index 2 and a number at index 3.
			LuaScriptMgr.CheckArgsCount(L, 3);
			NManagerNet obj = (NManagerNet)LuaScriptMgr.GetNetObjectSelf(L, 1, "NManagerNet");
			System.String arg0 = LuaScriptMgr.GetLuaString(L, 2);
			// The double-to-int cast truncates toward zero, so a Lua 8080.9 arrives as 8080 and
			// -1.5 arrives as -1.
			System.Int32 arg1 = (System.Int32)LuaScriptMgr.GetNumber(L, 3);
			obj.InitNetGame(arg0, arg1);
			return 0;
		}
		catch (System.Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int InitNetLobby(System.IntPtr L)
	{
		try
		{
			LuaScriptMgr.CheckArgsCount(L, 1);
			NManagerNet obj = (NManagerNet)LuaScriptMgr.GetNetObjectSelf(L, 1, "NManagerNet");
			obj.InitNetLobby();
			return 0;
		}
		catch (System.Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int GetRpcNet(System.IntPtr L)
	{
		try
		{
			LuaScriptMgr.CheckArgsCount(L, 2);
			NManagerNet obj = (NManagerNet)LuaScriptMgr.GetNetObjectSelf(L, 1, "NManagerNet");
			// The enum comes from a Lua number by way of int, so 1.7 becomes 1. C# accepts any int
			// in an enum cast, so a number that matches no named ENetType member still reaches
			// GetRpcNet.
			NManagerNet.ENetType arg0 = (NManagerNet.ENetType)(int)LuaScriptMgr.GetNumber(L, 2);
			NRpcNetwork o = obj.GetRpcNet(arg0);
			// The NRpcNetwork is pushed as an object reference, one result.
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
	static int SetRpcNet(System.IntPtr L)
	{
		try
		{
			LuaScriptMgr.CheckArgsCount(L, 3);
			NManagerNet obj = (NManagerNet)LuaScriptMgr.GetNetObjectSelf(L, 1, "NManagerNet");
			NManagerNet.ENetType arg0 = (NManagerNet.ENetType)(int)LuaScriptMgr.GetNumber(L, 2);
			// Index 3 must hold an NRpcNetwork object. It is passed together with the net type
			// read from index 2.
			NRpcNetwork arg1 = (NRpcNetwork)LuaScriptMgr.GetNetObject(L, 3, typeof(NRpcNetwork));
			obj.SetRpcNet(arg0, arg1);
			return 0;
		}
		catch (System.Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int IsHandleGameSocketClose(System.IntPtr L)
	{
		try
		{
			LuaScriptMgr.CheckArgsCount(L, 1);
			NManagerNet obj = (NManagerNet)LuaScriptMgr.GetNetObjectSelf(L, 1, "NManagerNet");
			System.Boolean o = obj.IsHandleGameSocketClose();
			// The Boolean goes to Lua as a boolean, one result.
			LuaScriptMgr.Push(L, o);
			return 1;
		}
		catch (System.Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int RegisterPush(System.IntPtr L)
	{
		try
		{
			// Four values: self, a name string, a handler and a net-type number.
			LuaScriptMgr.CheckArgsCount(L, 4);
			NManagerNet obj = (NManagerNet)LuaScriptMgr.GetNetObjectSelf(L, 1, "NManagerNet");
			System.String arg0 = LuaScriptMgr.GetLuaString(L, 2);
			DelegatePushRPC arg1 = null;
			LuaTypes funcType3 = LuaDLL.lua_type(L, 3);

			// A value that is not a Lua function must already be a DelegatePushRPC object. A Lua
			// function is wrapped in a new delegate instead.
			if (funcType3 != LuaTypes.LUA_TFUNCTION)
			{
				 arg1 = (DelegatePushRPC)LuaScriptMgr.GetNetObject(L, 3, typeof(DelegatePushRPC));
			}
			else
			{
				LuaFunction func = LuaScriptMgr.GetLuaFunction(L, 3);

				// The wrapper keeps func and the state L of this call. Each later invocation calls
				// the Lua function with param0 pushed as a plain value and param1 pushed as an
				// object, in that order.
				arg1 = (param0, param1) =>
				{
					// top marks the stack before the call, and EndPCall receives the same mark.
					// The count of 2 given to PCall matches the two values pushed after
					// BeginPCall.
					int top = func.BeginPCall();
					LuaScriptMgr.Push(L, param0);
					LuaScriptMgr.PushObject(L, param1);
					func.PCall(top, 2);
					func.EndPCall(top);
				};
			}

			// The net type comes last, at index 4, after the handler.
			NManagerNet.ENetType arg2 = (NManagerNet.ENetType)(int)LuaScriptMgr.GetNumber(L, 4);
			obj.RegisterPush(arg0, arg1, arg2);
			return 0;
		}
		catch (System.Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int RemovePush(System.IntPtr L)
	{
		try
		{
			LuaScriptMgr.CheckArgsCount(L, 3);
			NManagerNet obj = (NManagerNet)LuaScriptMgr.GetNetObjectSelf(L, 1, "NManagerNet");
			// Same positions as RegisterPush, minus the handler: name at 2, net type at 3.
			System.String arg0 = LuaScriptMgr.GetLuaString(L, 2);
			NManagerNet.ENetType arg1 = (NManagerNet.ENetType)(int)LuaScriptMgr.GetNumber(L, 3);
			obj.RemovePush(arg0, arg1);
			return 0;
		}
		catch (System.Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int PushNetEvent(System.IntPtr L)
	{
		try
		{
			LuaScriptMgr.CheckArgsCount(L, 4);
			NManagerNet obj = (NManagerNet)LuaScriptMgr.GetNetObjectSelf(L, 1, "NManagerNet");
			System.String arg0 = LuaScriptMgr.GetLuaString(L, 2);
			NManagerNet.ENetType arg1 = (NManagerNet.ENetType)(int)LuaScriptMgr.GetNumber(L, 3);
			// Index 4 must hold an NRpcParams object. Unlike RegisterPush, the net type sits
			// directly after the name here.
			NRpcParams arg2 = (NRpcParams)LuaScriptMgr.GetNetObject(L, 4, typeof(NRpcParams));
			obj.PushNetEvent(arg0, arg1, arg2);
			return 0;
		}
		catch (System.Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int CleanAllPush(System.IntPtr L)
	{
		try
		{
			LuaScriptMgr.CheckArgsCount(L, 1);
			NManagerNet obj = (NManagerNet)LuaScriptMgr.GetNetObjectSelf(L, 1, "NManagerNet");
			obj.CleanAllPush();
			return 0;
		}
		catch (System.Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int CleanPush(System.IntPtr L)
	{
		try
		{
			LuaScriptMgr.CheckArgsCount(L, 2);
			NManagerNet obj = (NManagerNet)LuaScriptMgr.GetNetObjectSelf(L, 1, "NManagerNet");
			// CleanPush narrows to one net type from index 2, while CleanAllPush above takes only
			// self.
			NManagerNet.ENetType arg0 = (NManagerNet.ENetType)(int)LuaScriptMgr.GetNumber(L, 2);
			obj.CleanPush(arg0);
			return 0;
		}
		catch (System.Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int Update(System.IntPtr L)
	{
		try
		{
			LuaScriptMgr.CheckArgsCount(L, 1);
			NManagerNet obj = (NManagerNet)LuaScriptMgr.GetNetObjectSelf(L, 1, "NManagerNet");
			obj.Update();
			return 0;
		}
		catch (System.Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int UpdateCommonData(System.IntPtr L)
	{
		try
		{
			LuaScriptMgr.CheckArgsCount(L, 1);
			NManagerNet obj = (NManagerNet)LuaScriptMgr.GetNetObjectSelf(L, 1, "NManagerNet");
			obj.UpdateCommonData();
			return 0;
		}
		catch (System.Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int ClearCommonData(System.IntPtr L)
	{
		try
		{
			LuaScriptMgr.CheckArgsCount(L, 1);
			NManagerNet obj = (NManagerNet)LuaScriptMgr.GetNetObjectSelf(L, 1, "NManagerNet");
			obj.ClearCommonData();
			return 0;
		}
		catch (System.Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int UpdateGuidData(System.IntPtr L)
	{
		try
		{
			LuaScriptMgr.CheckArgsCount(L, 2);
			NManagerNet obj = (NManagerNet)LuaScriptMgr.GetNetObjectSelf(L, 1, "NManagerNet");
			// The only argument after self is a string, read from index 2.
			System.String arg0 = LuaScriptMgr.GetLuaString(L, 2);
			obj.UpdateGuidData(arg0);
			return 0;
		}
		catch (System.Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int SendMessage(System.IntPtr L)
	{
		// count is the full stack size, self included. It sizes the trailing list of messages.
		int count = LuaDLL.lua_gettop(L);

		// Overloads are tried in order, and the first whose leading types match wins: (string,
		// double, NetCallbackMessage, messages...), then the same with DelegateRPC, then both
		// again without the double. Messages start at index 5 and number count - 4, so 7 values on
		// the stack give messages at indices 5, 6 and 7.
		if (LuaScriptMgr.CheckTypes(L, 1, typeof(NManagerNet), typeof(System.String), typeof(System.Double), typeof(NetCallbackMessage)) && LuaScriptMgr.CheckParamsType(L, typeof(Google.ProtocolBuffers.IMessageLite), 5, count - 4))
		{
			NManagerNet obj = (NManagerNet)LuaScriptMgr.GetNetObjectSelf(L, 1, "NManagerNet");
			System.String arg0 = LuaScriptMgr.GetString(L, 2);
			// Read with lua_tonumber directly, since CheckTypes has just matched index 3 against
			// Double.
			System.Double arg1 = LuaDLL.lua_tonumber(L, 3);
			NetCallbackMessage arg2 = null;
			LuaTypes funcType4 = LuaDLL.lua_type(L, 4);

			// A non-function value at index 4 is taken as an existing NetCallbackMessage object; a
			// Lua function is wrapped.
			if (funcType4 != LuaTypes.LUA_TFUNCTION)
			{
				arg2 = (NetCallbackMessage)LuaScriptMgr.GetLuaObject(L, 4);
			}
			else
			{
				LuaFunction func = LuaScriptMgr.GetLuaFunction(L, 4);

				// A NetCallbackMessage wrapper takes one argument, pushed as an object before a
				// one-argument PCall.
				arg2 = new NetCallbackMessage((param0) =>
				{
					int top = func.BeginPCall();
					LuaScriptMgr.PushObject(L, param0);
					func.PCall(top, 1);
					func.EndPCall(top);
				});
			}

			// Collects the trailing values into one IMessageLite array for the params parameter.
			Google.ProtocolBuffers.IMessageLite[] objs5 = LuaScriptMgr.GetParamsObject<Google.ProtocolBuffers.IMessageLite>(L, 5, count - 4);
			// This function has no try/catch. An exception from SendMessage is therefore not
			// routed through SetPendingException as it is in the other methods.
			obj.SendMessage(arg0, arg1, arg2, objs5);
			return 0;
		}
		else if (LuaScriptMgr.CheckTypes(L, 1, typeof(NManagerNet), typeof(System.String), typeof(System.Double), typeof(DelegateRPC)) && LuaScriptMgr.CheckParamsType(L, typeof(Google.ProtocolBuffers.IMessageLite), 5, count - 4))
		{
			NManagerNet obj = (NManagerNet)LuaScriptMgr.GetNetObjectSelf(L, 1, "NManagerNet");
			System.String arg0 = LuaScriptMgr.GetString(L, 2);
			System.Double arg1 = LuaDLL.lua_tonumber(L, 3);
			DelegateRPC arg2 = null;
			LuaTypes funcType4 = LuaDLL.lua_type(L, 4);

			if (funcType4 != LuaTypes.LUA_TFUNCTION)
			{
				arg2 = (DelegateRPC)LuaScriptMgr.GetLuaObject(L, 4);
			}
			else
			{
				LuaFunction func = LuaScriptMgr.GetLuaFunction(L, 4);

				// Same two-value wrapper as in RegisterPush: param0 as a plain value, then param1
				// as an object.
				arg2 = (param0, param1) =>
				{
					int top = func.BeginPCall();
					LuaScriptMgr.Push(L, param0);
					LuaScriptMgr.PushObject(L, param1);
					func.PCall(top, 2);
					func.EndPCall(top);
				};
			}

			Google.ProtocolBuffers.IMessageLite[] objs5 = LuaScriptMgr.GetParamsObject<Google.ProtocolBuffers.IMessageLite>(L, 5, count - 4);
			obj.SendMessage(arg0, arg1, arg2, objs5);
			return 0;
		}
		else if (LuaScriptMgr.CheckTypes(L, 1, typeof(NManagerNet), typeof(System.String), typeof(DelegateRPC)) && LuaScriptMgr.CheckParamsType(L, typeof(Google.ProtocolBuffers.IMessageLite), 4, count - 3))
		{
			NManagerNet obj = (NManagerNet)LuaScriptMgr.GetNetObjectSelf(L, 1, "NManagerNet");
			System.String arg0 = LuaScriptMgr.GetString(L, 2);
			DelegateRPC arg1 = null;
			LuaTypes funcType3 = LuaDLL.lua_type(L, 3);

			if (funcType3 != LuaTypes.LUA_TFUNCTION)
			{
				arg1 = (DelegateRPC)LuaScriptMgr.GetLuaObject(L, 3);
			}
			else
			{
				LuaFunction func = LuaScriptMgr.GetLuaFunction(L, 3);

				arg1 = (param0, param1) =>
				{
					int top = func.BeginPCall();
					LuaScriptMgr.Push(L, param0);
					LuaScriptMgr.PushObject(L, param1);
					func.PCall(top, 2);
					func.EndPCall(top);
				};
			}

			// The array is built from index 4, matching the shorter shape.
			Google.ProtocolBuffers.IMessageLite[] objs4 = LuaScriptMgr.GetParamsObject<Google.ProtocolBuffers.IMessageLite>(L, 4, count - 3);
			obj.SendMessage(arg0, arg1, objs4);
			return 0;
		}
		else if (LuaScriptMgr.CheckTypes(L, 1, typeof(NManagerNet), typeof(System.String), typeof(NetCallbackMessage)) && LuaScriptMgr.CheckParamsType(L, typeof(Google.ProtocolBuffers.IMessageLite), 4, count - 3))
		{
			NManagerNet obj = (NManagerNet)LuaScriptMgr.GetNetObjectSelf(L, 1, "NManagerNet");
			System.String arg0 = LuaScriptMgr.GetString(L, 2);
			NetCallbackMessage arg1 = null;
			LuaTypes funcType3 = LuaDLL.lua_type(L, 3);

			if (funcType3 != LuaTypes.LUA_TFUNCTION)
			{
				arg1 = (NetCallbackMessage)LuaScriptMgr.GetLuaObject(L, 3);
			}
			else
			{
				LuaFunction func = LuaScriptMgr.GetLuaFunction(L, 3);

				arg1 = new NetCallbackMessage((param0) =>
				{
					int top = func.BeginPCall();
					LuaScriptMgr.PushObject(L, param0);
					func.PCall(top, 1);
					func.EndPCall(top);
				});
			}

			Google.ProtocolBuffers.IMessageLite[] objs4 = LuaScriptMgr.GetParamsObject<Google.ProtocolBuffers.IMessageLite>(L, 4, count - 3);
			obj.SendMessage(arg0, arg1, objs4);
			return 0;
		}
		else
		{
			// No shape matched the stack, so a Lua error names the method.
			LuaDLL.luaL_error(L, "invalid arguments to method: NManagerNet.SendMessage");
			return 0;
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int SendGameMessage(System.IntPtr L)
	{
		// As in SendMessage, count includes self and sizes the message list.
		int count = LuaDLL.lua_gettop(L);

		// The same four shapes as SendMessage, but tried in a different order: DelegateRPC comes
		// before NetCallbackMessage in both the with-double and the without-double pair. Where
		// both could match, SendGameMessage binds DelegateRPC and SendMessage binds
		// NetCallbackMessage.
		if (LuaScriptMgr.CheckTypes(L, 1, typeof(NManagerNet), typeof(System.String), typeof(System.Double), typeof(DelegateRPC)) && LuaScriptMgr.CheckParamsType(L, typeof(Google.ProtocolBuffers.IMessageLite), 5, count - 4))
		{
			NManagerNet obj = (NManagerNet)LuaScriptMgr.GetNetObjectSelf(L, 1, "NManagerNet");
			System.String arg0 = LuaScriptMgr.GetString(L, 2);
			System.Double arg1 = LuaDLL.lua_tonumber(L, 3);
			DelegateRPC arg2 = null;
			LuaTypes funcType4 = LuaDLL.lua_type(L, 4);

			if (funcType4 != LuaTypes.LUA_TFUNCTION)
			{
				arg2 = (DelegateRPC)LuaScriptMgr.GetLuaObject(L, 4);
			}
			else
			{
				LuaFunction func = LuaScriptMgr.GetLuaFunction(L, 4);

				// The two-value wrapper pushes param0 plainly and param1 as an object, then calls
				// with a count of 2.
				arg2 = (param0, param1) =>
				{
					int top = func.BeginPCall();
					LuaScriptMgr.Push(L, param0);
					LuaScriptMgr.PushObject(L, param1);
					func.PCall(top, 2);
					func.EndPCall(top);
				};
			}

			Google.ProtocolBuffers.IMessageLite[] objs5 = LuaScriptMgr.GetParamsObject<Google.ProtocolBuffers.IMessageLite>(L, 5, count - 4);
			// There is no try/catch here either, so an exception from SendGameMessage is not
			// turned into a pending exception.
			obj.SendGameMessage(arg0, arg1, arg2, objs5);
			return 0;
		}
		else if (LuaScriptMgr.CheckTypes(L, 1, typeof(NManagerNet), typeof(System.String), typeof(System.Double), typeof(NetCallbackMessage)) && LuaScriptMgr.CheckParamsType(L, typeof(Google.ProtocolBuffers.IMessageLite), 5, count - 4))
		{
			NManagerNet obj = (NManagerNet)LuaScriptMgr.GetNetObjectSelf(L, 1, "NManagerNet");
			System.String arg0 = LuaScriptMgr.GetString(L, 2);
			System.Double arg1 = LuaDLL.lua_tonumber(L, 3);
			NetCallbackMessage arg2 = null;
			LuaTypes funcType4 = LuaDLL.lua_type(L, 4);

			if (funcType4 != LuaTypes.LUA_TFUNCTION)
			{
				arg2 = (NetCallbackMessage)LuaScriptMgr.GetLuaObject(L, 4);
			}
			else
			{
				LuaFunction func = LuaScriptMgr.GetLuaFunction(L, 4);

				// One-argument wrapper: param0 is pushed as an object before a PCall with a count
				// of 1.
				arg2 = new NetCallbackMessage((param0) =>
				{
					int top = func.BeginPCall();
					LuaScriptMgr.PushObject(L, param0);
					func.PCall(top, 1);
					func.EndPCall(top);
				});
			}

			Google.ProtocolBuffers.IMessageLite[] objs5 = LuaScriptMgr.GetParamsObject<Google.ProtocolBuffers.IMessageLite>(L, 5, count - 4);
			obj.SendGameMessage(arg0, arg1, arg2, objs5);
			return 0;
		}
		else if (LuaScriptMgr.CheckTypes(L, 1, typeof(NManagerNet), typeof(System.String), typeof(DelegateRPC)) && LuaScriptMgr.CheckParamsType(L, typeof(Google.ProtocolBuffers.IMessageLite), 4, count - 3))
		{
			NManagerNet obj = (NManagerNet)LuaScriptMgr.GetNetObjectSelf(L, 1, "NManagerNet");
			System.String arg0 = LuaScriptMgr.GetString(L, 2);
			DelegateRPC arg1 = null;
			LuaTypes funcType3 = LuaDLL.lua_type(L, 3);

			if (funcType3 != LuaTypes.LUA_TFUNCTION)
			{
				arg1 = (DelegateRPC)LuaScriptMgr.GetLuaObject(L, 3);
			}
			else
			{
				LuaFunction func = LuaScriptMgr.GetLuaFunction(L, 3);

				arg1 = (param0, param1) =>
				{
					int top = func.BeginPCall();
					LuaScriptMgr.Push(L, param0);
					LuaScriptMgr.PushObject(L, param1);
					func.PCall(top, 2);
					func.EndPCall(top);
				};
			}

			Google.ProtocolBuffers.IMessageLite[] objs4 = LuaScriptMgr.GetParamsObject<Google.ProtocolBuffers.IMessageLite>(L, 4, count - 3);
			obj.SendGameMessage(arg0, arg1, objs4);
			return 0;
		}
		else if (LuaScriptMgr.CheckTypes(L, 1, typeof(NManagerNet), typeof(System.String), typeof(NetCallbackMessage)) && LuaScriptMgr.CheckParamsType(L, typeof(Google.ProtocolBuffers.IMessageLite), 4, count - 3))
		{
			NManagerNet obj = (NManagerNet)LuaScriptMgr.GetNetObjectSelf(L, 1, "NManagerNet");
			System.String arg0 = LuaScriptMgr.GetString(L, 2);
			NetCallbackMessage arg1 = null;
			LuaTypes funcType3 = LuaDLL.lua_type(L, 3);

			if (funcType3 != LuaTypes.LUA_TFUNCTION)
			{
				arg1 = (NetCallbackMessage)LuaScriptMgr.GetLuaObject(L, 3);
			}
			else
			{
				LuaFunction func = LuaScriptMgr.GetLuaFunction(L, 3);

				arg1 = new NetCallbackMessage((param0) =>
				{
					int top = func.BeginPCall();
					LuaScriptMgr.PushObject(L, param0);
					func.PCall(top, 1);
					func.EndPCall(top);
				});
			}

			Google.ProtocolBuffers.IMessageLite[] objs4 = LuaScriptMgr.GetParamsObject<Google.ProtocolBuffers.IMessageLite>(L, 4, count - 3);
			obj.SendGameMessage(arg0, arg1, objs4);
			return 0;
		}
		else
		{
			// No shape matched, so a Lua error names SendGameMessage.
			LuaDLL.luaL_error(L, "invalid arguments to method: NManagerNet.SendGameMessage");
			return 0;
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int SendHeartBeat(System.IntPtr L)
	{
		try
		{
			LuaScriptMgr.CheckArgsCount(L, 2);
			NManagerNet obj = (NManagerNet)LuaScriptMgr.GetNetObjectSelf(L, 1, "NManagerNet");
			// Self plus one net-type number, converted through int like the other ENetType
			// arguments.
			NManagerNet.ENetType arg0 = (NManagerNet.ENetType)(int)LuaScriptMgr.GetNumber(L, 2);
			obj.SendHeartBeat(arg0);
			return 0;
		}
		catch (System.Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int SendPushFinish(System.IntPtr L)
	{
		try
		{
			LuaScriptMgr.CheckArgsCount(L, 3);
			NManagerNet obj = (NManagerNet)LuaScriptMgr.GetNetObjectSelf(L, 1, "NManagerNet");
			// Index 2 must hold a MessageReceivePush object. The net type follows at index 3.
			com.norbelio.common.proto.client.MessageReceivePush arg0 = (com.norbelio.common.proto.client.MessageReceivePush)LuaScriptMgr.GetNetObject(L, 2, typeof(com.norbelio.common.proto.client.MessageReceivePush));
			NManagerNet.ENetType arg1 = (NManagerNet.ENetType)(int)LuaScriptMgr.GetNumber(L, 3);
			obj.SendPushFinish(arg0, arg1);
			return 0;
		}
		catch (System.Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int ReworkSendMessage(System.IntPtr L)
	{
		try
		{
			LuaScriptMgr.CheckArgsCount(L, 1);
			NManagerNet obj = (NManagerNet)LuaScriptMgr.GetNetObjectSelf(L, 1, "NManagerNet");
			obj.ReworkSendMessage();
			return 0;
		}
		catch (System.Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int Open(System.IntPtr L)
	{
		try
		{
			// Open, Close and CloseConnect share this shape: exactly self plus one net-type
			// number.
			LuaScriptMgr.CheckArgsCount(L, 2);
			NManagerNet obj = (NManagerNet)LuaScriptMgr.GetNetObjectSelf(L, 1, "NManagerNet");
			NManagerNet.ENetType arg0 = (NManagerNet.ENetType)(int)LuaScriptMgr.GetNumber(L, 2);
			obj.Open(arg0);
			return 0;
		}
		catch (System.Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int Close(System.IntPtr L)
	{
		try
		{
			LuaScriptMgr.CheckArgsCount(L, 2);
			NManagerNet obj = (NManagerNet)LuaScriptMgr.GetNetObjectSelf(L, 1, "NManagerNet");
			NManagerNet.ENetType arg0 = (NManagerNet.ENetType)(int)LuaScriptMgr.GetNumber(L, 2);
			obj.Close(arg0);
			return 0;
		}
		catch (System.Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int CloseConnect(System.IntPtr L)
	{
		try
		{
			LuaScriptMgr.CheckArgsCount(L, 2);
			NManagerNet obj = (NManagerNet)LuaScriptMgr.GetNetObjectSelf(L, 1, "NManagerNet");
			NManagerNet.ENetType arg0 = (NManagerNet.ENetType)(int)LuaScriptMgr.GetNumber(L, 2);
			obj.CloseConnect(arg0);
			return 0;
		}
		catch (System.Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int IsSocketOnLine(System.IntPtr L)
	{
		try
		{
			LuaScriptMgr.CheckArgsCount(L, 2);
			NManagerNet obj = (NManagerNet)LuaScriptMgr.GetNetObjectSelf(L, 1, "NManagerNet");
			NManagerNet.ENetType arg0 = (NManagerNet.ENetType)(int)LuaScriptMgr.GetNumber(L, 2);
			// The answer is for the net type at index 2 and is pushed as a boolean, one result.
			System.Boolean o = obj.IsSocketOnLine(arg0);
			LuaScriptMgr.Push(L, o);
			return 1;
		}
		catch (System.Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}
}
