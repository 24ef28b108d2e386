/*
 * Exposes the static members of NChatSDKController to Lua scripts as a global table. Register
 * builds one array of named method callbacks and one array of get/set field pairs, and hands both
 * to LuaScriptMgr.RegisterLib. Each callback reads its arguments from the Lua stack by position,
 * converts them to the C# parameter types, and calls the matching static member. It then pushes
 * any result and returns how many values it pushed. All chat state lives in NChatSDKController's
 * statics, so reads and writes from Lua and C# see the same values.
 */
using System;
using LuaInterface;

public class NChatSDKControllerWrap
{
	/// <summary>
	/// Cached Type object that GetClassType pushes, so Lua receives the same Type reference on
	/// every call.
	/// </summary>
	private static Type classType = typeof(NChatSDKController);

	/// <summary>
	/// Must run against a live Lua state before any script refers to NChatSDKController; afterwards
	/// every name below resolves to one of this class's static callbacks.
	/// </summary>
	public static void Register(IntPtr L)
	{
		// The strings are the names Lua scripts call, and the compiler does not check them, so
		// renaming one breaks scripts without a build error. "New" maps to a stub that only raises
		// an error.
		LuaMethod[] regs = new LuaMethod[]
		{
			new LuaMethod("InitGotye", InitGotye),
			new LuaMethod("GetMarkString", GetMarkString),
			new LuaMethod("PrepareMsg", PrepareMsg),
			new LuaMethod("InitSDK", InitSDK),
			new LuaMethod("LoginSdk", LoginSdk),
			new LuaMethod("ExitSDK", ExitSDK),
			new LuaMethod("GetAllNewMsgInOneRoom", GetAllNewMsgInOneRoom),
			new LuaMethod("GetMsgList", GetMsgList),
			new LuaMethod("CreateAndSendTextMsg", CreateAndSendTextMsg),
			new LuaMethod("IsOnLine", IsOnLine),
			new LuaMethod("OnLogin", OnLogin),
			new LuaMethod("OnReconnecting", OnReconnecting),
			new LuaMethod("OnSentMsgSuccess", OnSentMsgSuccess),
			new LuaMethod("OnMsgReceived", OnMsgReceived),
			new LuaMethod("OnStopTalk", OnStopTalk),
			new LuaMethod("OnRecordFail", OnRecordFail),
			new LuaMethod("IsInRoom", IsInRoom),
			new LuaMethod("EnterRoom", EnterRoom),
			new LuaMethod("LeaveRoom", LeaveRoom),
			new LuaMethod("GetRoomHistory", GetRoomHistory),
			new LuaMethod("PlayAudio", PlayAudio),
			new LuaMethod("StopPlay", StopPlay),
			new LuaMethod("StartRecord", StartRecord),
			new LuaMethod("StopRecord", StopRecord),
			new LuaMethod("FinishRecord", FinishRecord),
			new LuaMethod("StartRealTalk", StartRealTalk),
			new LuaMethod("StopRealTalk", StopRealTalk),
			new LuaMethod("New", _CreateNChatSDKController),
			new LuaMethod("GetClassType", GetClassType),
		};

		// Each entry pairs a getter and a setter callback that read or write NChatSDKController's
		// static members directly; a value assigned from Lua is therefore visible to C# code at
		// once.
		LuaField[] fields = new LuaField[]
		{
			new LuaField("WorldRoomId", get_WorldRoomId, set_WorldRoomId),
			new LuaField("SystemRoomId", get_SystemRoomId, set_SystemRoomId),
			new LuaField("GuildRoomId", get_GuildRoomId, set_GuildRoomId),
			new LuaField("IsExistWorldRoomHistory", get_IsExistWorldRoomHistory, set_IsExistWorldRoomHistory),
			new LuaField("IsExistSystemRoomHistory", get_IsExistSystemRoomHistory, set_IsExistSystemRoomHistory),
			new LuaField("IsExistGuildRoomHistory", get_IsExistGuildRoomHistory, set_IsExistGuildRoomHistory),
			new LuaField("Username", get_Username, set_Username),
			new LuaField("Password", get_Password, set_Password),
			new LuaField("MPVEChatRoomId", get_MPVEChatRoomId, set_MPVEChatRoomId),
		};

		// Publishes both arrays under the global name NChatSDKController, matching the class name
		// used in the error messages below.
		LuaScriptMgr.RegisterLib(L, "NChatSDKController", typeof(NChatSDKController), regs, fields, null);
	}

	/// <summary>
	/// Bound to "New": calling NChatSDKController.New() from Lua raises a Lua error, because every
	/// member reached through this wrapper is static and needs no instance.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int _CreateNChatSDKController(IntPtr L)
	{
		LuaDLL.luaL_error(L, "NChatSDKController class does not have a constructor function");
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetClassType(IntPtr L)
	{
		// One value is pushed, so 1 is returned; a callback's return value is always the count of
		// results it leaves on the stack.
		LuaScriptMgr.Push(L, classType);
		return 1;
	}

	/// <summary>
	/// Every getter follows the same pattern: push the current static value and return 1, or push
	/// nothing and return 0 if reading it throws.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_WorldRoomId(IntPtr L)
	{
		try
		{
			LuaScriptMgr.Push(L, NChatSDKController.WorldRoomId);
			return 1;
		}
		catch(Exception e)
		{
			// The exception is stored as pending on the Lua state instead of being thrown through
			// the native Lua call frames. Returning 0 tells Lua that no result was pushed.
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_SystemRoomId(IntPtr L)
	{
		try
		{
			LuaScriptMgr.Push(L, NChatSDKController.SystemRoomId);
			return 1;
		}
		catch(Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_GuildRoomId(IntPtr L)
	{
		try
		{
			LuaScriptMgr.Push(L, NChatSDKController.GuildRoomId);
			return 1;
		}
		catch(Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_IsExistWorldRoomHistory(IntPtr L)
	{
		try
		{
			// Pushed as a Lua boolean, so scripts can test it directly in an if statement.
			LuaScriptMgr.Push(L, NChatSDKController.IsExistWorldRoomHistory);
			return 1;
		}
		catch(Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_IsExistSystemRoomHistory(IntPtr L)
	{
		try
		{
			LuaScriptMgr.Push(L, NChatSDKController.IsExistSystemRoomHistory);
			return 1;
		}
		catch(Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_IsExistGuildRoomHistory(IntPtr L)
	{
		try
		{
			LuaScriptMgr.Push(L, NChatSDKController.IsExistGuildRoomHistory);
			return 1;
		}
		catch(Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_Username(IntPtr L)
	{
		try
		{
			// Username and Password are pushed as Lua strings, in the same way as the room ids and
			// flags above.
			LuaScriptMgr.Push(L, NChatSDKController.Username);
			return 1;
		}
		catch(Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_Password(IntPtr L)
	{
		try
		{
			LuaScriptMgr.Push(L, NChatSDKController.Password);
			return 1;
		}
		catch(Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_MPVEChatRoomId(IntPtr L)
	{
		try
		{
			LuaScriptMgr.Push(L, NChatSDKController.MPVEChatRoomId);
			return 1;
		}
		catch(Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	/// <summary>
	/// Every setter reads the new value from stack slot 3, not slot 1, because two values come
	/// before it in the setter's arguments. It returns 0 since it pushes nothing.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_WorldRoomId(IntPtr L)
	{
		try
		{
			// The Lua number is cast to Int64, which drops any fraction toward zero: 1001.9
			// becomes 1001 and -2.5 becomes -2.
			NChatSDKController.WorldRoomId = (System.Int64)LuaScriptMgr.GetNumber(L, 3);
			return 0;
		}
		catch(Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_SystemRoomId(IntPtr L)
	{
		try
		{
			NChatSDKController.SystemRoomId = (System.Int64)LuaScriptMgr.GetNumber(L, 3);
			return 0;
		}
		catch(Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_GuildRoomId(IntPtr L)
	{
		try
		{
			NChatSDKController.GuildRoomId = (System.Int64)LuaScriptMgr.GetNumber(L, 3);
			return 0;
		}
		catch(Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_IsExistWorldRoomHistory(IntPtr L)
	{
		try
		{
			// The value in slot 3 is converted to a C# bool before it is stored.
			NChatSDKController.IsExistWorldRoomHistory = LuaScriptMgr.GetBoolean(L, 3);
			return 0;
		}
		catch(Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_IsExistSystemRoomHistory(IntPtr L)
	{
		try
		{
			NChatSDKController.IsExistSystemRoomHistory = LuaScriptMgr.GetBoolean(L, 3);
			return 0;
		}
		catch(Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_IsExistGuildRoomHistory(IntPtr L)
	{
		try
		{
			NChatSDKController.IsExistGuildRoomHistory = LuaScriptMgr.GetBoolean(L, 3);
			return 0;
		}
		catch(Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_Username(IntPtr L)
	{
		try
		{
			// The value in slot 3 is read with GetString, while the method callbacks read their
			// strings with GetLuaString.
			NChatSDKController.Username = LuaScriptMgr.GetString(L, 3);
			return 0;
		}
		catch(Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_Password(IntPtr L)
	{
		try
		{
			NChatSDKController.Password = LuaScriptMgr.GetString(L, 3);
			return 0;
		}
		catch(Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_MPVEChatRoomId(IntPtr L)
	{
		try
		{
			// The same truncating Int64 cast as the other room-id setters.
			NChatSDKController.MPVEChatRoomId = (System.Int64)LuaScriptMgr.GetNumber(L, 3);
			return 0;
		}
		catch(Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int InitGotye(IntPtr L)
	{
		try
		{
			// CheckArgsCount(L, 0) rejects any argument. Scripts must therefore call
			// NChatSDKController.InitGotye() with a dot, because a colon call passes the table as
			// a hidden first argument and makes the count 1.
			LuaScriptMgr.CheckArgsCount(L, 0);
			NChatSDKController.InitGotye();
			return 0;
		}
		catch(Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetMarkString(IntPtr L)
	{
		try
		{
			LuaScriptMgr.CheckArgsCount(L, 0);
			// The string returned by the static method is pushed as the single result.
			string _dx = NChatSDKController.GetMarkString();
			LuaScriptMgr.Push(L, _dx);
			return 1;
		}
		catch(Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int PrepareMsg(IntPtr L)
	{
		try
		{
			LuaScriptMgr.CheckArgsCount(L, 1);
			// Slot 1 must hold a wrapped gotye.GotyeMessage object, which is fetched against that
			// type and then cast.
			gotye.GotyeMessage _msg = (gotye.GotyeMessage)LuaScriptMgr.GetNetObject(L, 1, typeof(gotye.GotyeMessage));
			NChatSDKController.PrepareMsg(_msg);
			return 0;
		}
		catch(Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int InitSDK(IntPtr L)
	{
		try
		{
			LuaScriptMgr.CheckArgsCount(L, 0);
			NChatSDKController.InitSDK();
			return 0;
		}
		catch(Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int LoginSdk(IntPtr L)
	{
		// Unlike the other callbacks, this one picks an overload by the number of values on the
		// stack instead of requiring one fixed count through CheckArgsCount.
		int count = LuaDLL.lua_gettop(L);

		// With no arguments, the parameterless LoginSdk overload is called.
		if (count == 0)
		{
			NChatSDKController.LoginSdk();
			return 0;
		}
		else if (count == 2)
		{
			string _username = LuaScriptMgr.GetLuaString(L, 1);
			string _password = LuaScriptMgr.GetLuaString(L, 2);
			NChatSDKController.LoginSdk(_username, _password);
			return 0;
		}
		else
		{
			// This method has no try/catch, so exceptions thrown by either LoginSdk overload do
			// not go through SetPendingException as they do in the other callbacks.
			LuaDLL.luaL_error(L, "invalid arguments to method: NChatSDKController.LoginSdk");
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int ExitSDK(IntPtr L)
	{
		try
		{
			LuaScriptMgr.CheckArgsCount(L, 0);
			NChatSDKController.ExitSDK();
			return 0;
		}
		catch(Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetAllNewMsgInOneRoom(IntPtr L)
	{
		try
		{
			LuaScriptMgr.CheckArgsCount(L, 1);
			// The room type is cast from a Lua number to int, truncating toward zero, so 2.0 and
			// 2.7 both select 2.
			int _roomType = (int)LuaScriptMgr.GetNumber(L, 1);
			System.Collections.ArrayList _dx = NChatSDKController.GetAllNewMsgInOneRoom(_roomType);
			// The ArrayList is pushed as a .NET object reference rather than converted into a Lua
			// table.
			LuaScriptMgr.PushObject(L, _dx);
			return 1;
		}
		catch(Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetMsgList(IntPtr L)
	{
		try
		{
			LuaScriptMgr.CheckArgsCount(L, 1);
			int _key = (int)LuaScriptMgr.GetNumber(L, 1);
			// The key arrives truncated to int, and the resulting List<gotye.GotyeMessage> is
			// pushed as one object reference.
			System.Collections.Generic.List<gotye.GotyeMessage> _dx = NChatSDKController.GetMsgList(_key);
			LuaScriptMgr.PushObject(L, _dx);
			return 1;
		}
		catch(Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int CreateAndSendTextMsg(IntPtr L)
	{
		try
		{
			// The four arguments are read by position: text in slot 1, a bool in slot 2, the
			// target id in slot 3 and the theme in slot 4. For example, ("hi", true, 5001, "x")
			// reaches the static method as those four values in that order.
			LuaScriptMgr.CheckArgsCount(L, 4);
			string _text = LuaScriptMgr.GetLuaString(L, 1);
			bool _isIor = LuaScriptMgr.GetBoolean(L, 2);
			// The target id is cast to Int64 with the same truncation as the room-id setters.
			System.Int64 _toID = (System.Int64)LuaScriptMgr.GetNumber(L, 3);
			string _theme = LuaScriptMgr.GetLuaString(L, 4);
			NChatSDKController.CreateAndSendTextMsg(_text, _isIor, _toID, _theme);
			return 0;
		}
		catch(Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int IsOnLine(IntPtr L)
	{
		try
		{
			LuaScriptMgr.CheckArgsCount(L, 0);
			// The bool result is pushed, so Lua receives true or false.
			bool _dx = NChatSDKController.IsOnLine();
			LuaScriptMgr.Push(L, _dx);
			return 1;
		}
		catch(Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int OnLogin(IntPtr L)
	{
		try
		{
			// OnLogin and the other On* handlers below are registered like any other method, so
			// Lua can invoke them directly with the argument counts checked here.
			LuaScriptMgr.CheckArgsCount(L, 0);
			NChatSDKController.OnLogin();
			return 0;
		}
		catch(Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int OnReconnecting(IntPtr L)
	{
		try
		{
			LuaScriptMgr.CheckArgsCount(L, 0);
			NChatSDKController.OnReconnecting();
			return 0;
		}
		catch(Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int OnSentMsgSuccess(IntPtr L)
	{
		try
		{
			LuaScriptMgr.CheckArgsCount(L, 1);
			// Same object-fetch pattern as PrepareMsg: slot 1 must be a wrapped
			// gotye.GotyeMessage.
			gotye.GotyeMessage _msg = (gotye.GotyeMessage)LuaScriptMgr.GetNetObject(L, 1, typeof(gotye.GotyeMessage));
			NChatSDKController.OnSentMsgSuccess(_msg);
			return 0;
		}
		catch(Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int OnMsgReceived(IntPtr L)
	{
		try
		{
			LuaScriptMgr.CheckArgsCount(L, 1);
			// The message object is passed through to the static handler without any change.
			gotye.GotyeMessage _msg = (gotye.GotyeMessage)LuaScriptMgr.GetNetObject(L, 1, typeof(gotye.GotyeMessage));
			NChatSDKController.OnMsgReceived(_msg);
			return 0;
		}
		catch(Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int OnStopTalk(IntPtr L)
	{
		try
		{
			LuaScriptMgr.CheckArgsCount(L, 1);
			// OnStopTalk also takes exactly one gotye.GotyeMessage argument.
			gotye.GotyeMessage _msg = (gotye.GotyeMessage)LuaScriptMgr.GetNetObject(L, 1, typeof(gotye.GotyeMessage));
			NChatSDKController.OnStopTalk(_msg);
			return 0;
		}
		catch(Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int OnRecordFail(IntPtr L)
	{
		try
		{
			// OnRecordFail takes no arguments, so any extra value makes CheckArgsCount reject the
			// call.
			LuaScriptMgr.CheckArgsCount(L, 0);
			NChatSDKController.OnRecordFail();
			return 0;
		}
		catch(Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int IsInRoom(IntPtr L)
	{
		try
		{
			LuaScriptMgr.CheckArgsCount(L, 1);
			// The room id in slot 1 is truncated to Int64, and the membership result is pushed
			// back as a boolean.
			System.Int64 _roomId = (System.Int64)LuaScriptMgr.GetNumber(L, 1);
			bool _dx = NChatSDKController.IsInRoom(_roomId);
			LuaScriptMgr.Push(L, _dx);
			return 1;
		}
		catch(Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int EnterRoom(IntPtr L)
	{
		try
		{
			LuaScriptMgr.CheckArgsCount(L, 1);
			// EnterRoom and LeaveRoom each take exactly one room id, read from slot 1 and cast to
			// Int64.
			System.Int64 _id = (System.Int64)LuaScriptMgr.GetNumber(L, 1);
			NChatSDKController.EnterRoom(_id);
			return 0;
		}
		catch(Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int LeaveRoom(IntPtr L)
	{
		try
		{
			LuaScriptMgr.CheckArgsCount(L, 1);
			System.Int64 _roomId = (System.Int64)LuaScriptMgr.GetNumber(L, 1);
			NChatSDKController.LeaveRoom(_roomId);
			return 0;
		}
		catch(Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetRoomHistory(IntPtr L)
	{
		try
		{
			LuaScriptMgr.CheckArgsCount(L, 1);
			// GetRoomHistory takes a wrapped gotye.GotyeRoom object rather than a numeric id,
			// unlike the other room calls.
			gotye.GotyeRoom _room = (gotye.GotyeRoom)LuaScriptMgr.GetNetObject(L, 1, typeof(gotye.GotyeRoom));
			NChatSDKController.GetRoomHistory(_room);
			return 0;
		}
		catch(Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int PlayAudio(IntPtr L)
	{
		try
		{
			// Two arguments: the message id is cast to Int64 and the loop count to int, and both
			// casts truncate any fraction.
			LuaScriptMgr.CheckArgsCount(L, 2);
			System.Int64 _msgid = (System.Int64)LuaScriptMgr.GetNumber(L, 1);
			int _loopCount = (int)LuaScriptMgr.GetNumber(L, 2);
			NChatSDKController.PlayAudio(_msgid, _loopCount);
			return 0;
		}
		catch(Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int StopPlay(IntPtr L)
	{
		try
		{
			// StopPlay accepts no arguments.
			LuaScriptMgr.CheckArgsCount(L, 0);
			NChatSDKController.StopPlay();
			return 0;
		}
		catch(Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int StartRecord(IntPtr L)
	{
		try
		{
			// StartRecord needs an Int64 id in slot 1 and a bool in slot 2; calling it with only
			// the id fails the count check.
			LuaScriptMgr.CheckArgsCount(L, 2);
			System.Int64 _msgId = (System.Int64)LuaScriptMgr.GetNumber(L, 1);
			bool _unlessHangUp = LuaScriptMgr.GetBoolean(L, 2);
			NChatSDKController.StartRecord(_msgId, _unlessHangUp);
			return 0;
		}
		catch(Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int StopRecord(IntPtr L)
	{
		try
		{
			// StopRecord and FinishRecord each take no arguments and push no result.
			LuaScriptMgr.CheckArgsCount(L, 0);
			NChatSDKController.StopRecord();
			return 0;
		}
		catch(Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int FinishRecord(IntPtr L)
	{
		try
		{
			LuaScriptMgr.CheckArgsCount(L, 0);
			NChatSDKController.FinishRecord();
			return 0;
		}
		catch(Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int StartRealTalk(IntPtr L)
	{
		try
		{
			LuaScriptMgr.CheckArgsCount(L, 1);
			// The room id in slot 1 is cast to Int64 and passed to StartRealTalk.
			System.Int64 _roomId = (System.Int64)LuaScriptMgr.GetNumber(L, 1);
			NChatSDKController.StartRealTalk(_roomId);
			return 0;
		}
		catch(Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int StopRealTalk(IntPtr L)
	{
		try
		{
			// StopRealTalk takes no room id, unlike StartRealTalk; any argument makes the call
			// fail the count check.
			LuaScriptMgr.CheckArgsCount(L, 0);
			NChatSDKController.StopRealTalk();
			return 0;
		}
		catch(Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}
}
