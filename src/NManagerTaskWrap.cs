/*
 * Exposes NManagerTask to Lua scripts under the global name NManagerTask, with MonoBehaviour named
 * as its parent type. Register builds a table of name-to-callback entries and hands it to
 * LuaScriptMgr.RegisterLib. Each callback reads its arguments from the Lua stack, calls the
 * matching NManagerTask member, pushes any result back and returns how many values it pushed.
 * Instance-method callbacks expect the receiver at stack index 1, so Lua must call them with colon
 * syntax; Initialize is static and takes no receiver. Forwarding callbacks catch exceptions and
 * hand them to SetPendingException instead of letting them unwind through the native Lua call.
 */
using System;
using System.Collections.Generic;
using LuaInterface;

public class NManagerTaskWrap
{
	public NManagerTaskWrap()
	{
	}

	/// <summary>
	/// Type object that GetClassType hands back to Lua.
	/// </summary>
	private static Type classType = typeof(NManagerTask);

	public static void Register(IntPtr L)
	{
		// These strings are the keys Lua scripts index; New and __eq sit beside the forwarded
		// members, and __eq serves as the equality metamethod.
		LuaMethod[] regs = new LuaMethod[]
		{
			new LuaMethod("Initialize", Initialize),
			new LuaMethod("InitStates", InitStates),
			new LuaMethod("DoTask", DoTask),
			new LuaMethod("UpdateTaskState", UpdateTaskState),
			new LuaMethod("CompleteTask", CompleteTask),
			new LuaMethod("GetAwardTask", GetAwardTask),
			new LuaMethod("ActivityTask", ActivityTask),
			new LuaMethod("DayTaskIds", DayTaskIds),
			new LuaMethod("TaskHasComplete", TaskHasComplete),
			new LuaMethod("TaskUIText", TaskUIText),
			new LuaMethod("TaskUICompleteState", TaskUICompleteState),
			new LuaMethod("TaskUITarget", TaskUITarget),
			new LuaMethod("TaskIsComplete", TaskIsComplete),
			new LuaMethod("TaskIsGetAward", TaskIsGetAward),
			new LuaMethod("TaskIsShowCondition", TaskIsShowCondition),
			new LuaMethod("TaskCanGoto", TaskCanGoto),
			new LuaMethod("GotoTask", GotoTask),
			new LuaMethod("New", _CreateNManagerTask),
			new LuaMethod("GetClassType", GetClassType),
			new LuaMethod("__eq", Lua_Eq)
		};

		// No fields or properties are exposed, so the field table stays empty.
		LuaField[] fields = new LuaField[]
		{
		};

		LuaScriptMgr.RegisterLib(L, "NManagerTask", typeof(NManagerTask), regs, fields, typeof(UnityEngine.MonoBehaviour));
	}

	/// <summary>
	/// Bound to New and always raises a Lua error, so NManagerTask instances cannot be created from
	/// Lua through this table.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int _CreateNManagerTask(IntPtr L)
	{
		LuaDLL.luaL_error(L, "NManagerTask class does not have a constructor function");
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetClassType(IntPtr L)
	{
		// Takes no arguments and never checks the stack; it reports exactly one return value.
		LuaScriptMgr.Push(L, classType);
		return 1;
	}

	/// <summary>
	/// Static entry point. It expects zero arguments, so a colon call, which adds the receiver,
	/// fails the count check.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Initialize(IntPtr L)
	{
		try
		{
			LuaScriptMgr.CheckArgsCount(L, 0);
			NManagerTask.Initialize();
			return 0;
		}
		catch(Exception e)
		{
			// The exception is parked on the interpreter rather than rethrown, and the callback
			// reports zero results.
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int InitStates(IntPtr L)
	{
		try
		{
			LuaScriptMgr.CheckArgsCount(L, 2);
			// Slot 1 is the receiver and slot 2 the state list. A value that is not an
			// IList<ActivityState> fails the cast and lands in the catch block.
			NManagerTask obj = (NManagerTask)LuaScriptMgr.GetUnityObjectSelf(L, 1, "NManagerTask");
			IList<com.norbelio.common.proto.client.ActivityState> arg0 = (IList<com.norbelio.common.proto.client.ActivityState>)LuaScriptMgr.GetNetObject(L, 2, typeof(IList<com.norbelio.common.proto.client.ActivityState>));
			obj.InitStates(arg0);
			return 0;
		}
		catch(Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int DoTask(IntPtr L)
	{
		try
		{
			// Four slots: the receiver plus three numbers, read from slots 2 to 4 and passed
			// positionally to DoTask.
			LuaScriptMgr.CheckArgsCount(L, 4);
			NManagerTask obj = (NManagerTask)LuaScriptMgr.GetUnityObjectSelf(L, 1, "NManagerTask");
			// Lua numbers are doubles, and the (int) cast truncates toward zero, so 3.9 becomes 3
			// and -1.5 becomes -1. The enum cast then accepts any integer, including ones with no
			// named ActivityType member.
			com.norbelio.common.proto.client.ActivityType arg0 = (com.norbelio.common.proto.client.ActivityType)(int)LuaScriptMgr.GetNumber(L, 2);
			int arg1 = (int)LuaScriptMgr.GetNumber(L, 3);
			int arg2 = (int)LuaScriptMgr.GetNumber(L, 4);
			obj.DoTask(arg0,arg1,arg2);
			return 0;
		}
		catch(Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int UpdateTaskState(IntPtr L)
	{
		try
		{
			LuaScriptMgr.CheckArgsCount(L, 2);
			NManagerTask obj = (NManagerTask)LuaScriptMgr.GetUnityObjectSelf(L, 1, "NManagerTask");
			// Expects a single ActivityState object in slot 2, unlike InitStates, which takes a
			// whole list.
			com.norbelio.common.proto.client.ActivityState arg0 = (com.norbelio.common.proto.client.ActivityState)LuaScriptMgr.GetNetObject(L, 2, typeof(com.norbelio.common.proto.client.ActivityState));
			obj.UpdateTaskState(arg0);
			return 0;
		}
		catch(Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int CompleteTask(IntPtr L)
	{
		try
		{
			LuaScriptMgr.CheckArgsCount(L, 2);
			NManagerTask obj = (NManagerTask)LuaScriptMgr.GetUnityObjectSelf(L, 1, "NManagerTask");
			// The task id is truncated like DoTask's numbers, so 12.8 arrives as 12.
			int arg0 = (int)LuaScriptMgr.GetNumber(L, 2);
			obj.CompleteTask(arg0);
			return 0;
		}
		catch(Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetAwardTask(IntPtr L)
	{
		try
		{
			LuaScriptMgr.CheckArgsCount(L, 1);
			NManagerTask obj = (NManagerTask)LuaScriptMgr.GetUnityObjectSelf(L, 1, "NManagerTask");
			// The list is pushed as a wrapped C# object with PushObject, unlike the bool, int and
			// string results below, which use Push. ActivityTask and DayTaskIds follow the same
			// pattern.
			List<int> o = obj.GetAwardTask();
			LuaScriptMgr.PushObject(L, o);
			// Returns 1 on success but 0 from the catch, so a failed call yields no value in Lua.
			return 1;
		}
		catch(Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int ActivityTask(IntPtr L)
	{
		try
		{
			LuaScriptMgr.CheckArgsCount(L, 1);
			NManagerTask obj = (NManagerTask)LuaScriptMgr.GetUnityObjectSelf(L, 1, "NManagerTask");
			List<int> o = obj.ActivityTask();
			LuaScriptMgr.PushObject(L, o);
			return 1;
		}
		catch(Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int DayTaskIds(IntPtr L)
	{
		try
		{
			LuaScriptMgr.CheckArgsCount(L, 1);
			NManagerTask obj = (NManagerTask)LuaScriptMgr.GetUnityObjectSelf(L, 1, "NManagerTask");
			List<int> o = obj.DayTaskIds();
			LuaScriptMgr.PushObject(L, o);
			return 1;
		}
		catch(Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int TaskHasComplete(IntPtr L)
	{
		try
		{
			LuaScriptMgr.CheckArgsCount(L, 2);
			NManagerTask obj = (NManagerTask)LuaScriptMgr.GetUnityObjectSelf(L, 1, "NManagerTask");
			// Takes an ActivitySubType code rather than a task id. The value is truncated and cast
			// to the enum without range checks.
			com.norbelio.common.proto.client.ActivitySubType arg0 = (com.norbelio.common.proto.client.ActivitySubType)(int)LuaScriptMgr.GetNumber(L, 2);
			bool o = obj.TaskHasComplete(arg0);
			LuaScriptMgr.Push(L, o);
			return 1;
		}
		catch(Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int TaskUIText(IntPtr L)
	{
		try
		{
			LuaScriptMgr.CheckArgsCount(L, 2);
			NManagerTask obj = (NManagerTask)LuaScriptMgr.GetUnityObjectSelf(L, 1, "NManagerTask");
			int arg0 = (int)LuaScriptMgr.GetNumber(L, 2);
			// The string result is pushed with Push and reported as one return value.
			string o = obj.TaskUIText(arg0);
			LuaScriptMgr.Push(L, o);
			return 1;
		}
		catch(Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int TaskUICompleteState(IntPtr L)
	{
		try
		{
			LuaScriptMgr.CheckArgsCount(L, 2);
			NManagerTask obj = (NManagerTask)LuaScriptMgr.GetUnityObjectSelf(L, 1, "NManagerTask");
			int arg0 = (int)LuaScriptMgr.GetNumber(L, 2);
			// The int result is pushed as a Lua number.
			int o = obj.TaskUICompleteState(arg0);
			LuaScriptMgr.Push(L, o);
			return 1;
		}
		catch(Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int TaskUITarget(IntPtr L)
	{
		try
		{
			LuaScriptMgr.CheckArgsCount(L, 2);
			NManagerTask obj = (NManagerTask)LuaScriptMgr.GetUnityObjectSelf(L, 1, "NManagerTask");
			int arg0 = (int)LuaScriptMgr.GetNumber(L, 2);
			int o = obj.TaskUITarget(arg0);
			LuaScriptMgr.Push(L, o);
			return 1;
		}
		catch(Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	/// <summary>
	/// TaskIsComplete, TaskIsGetAward, TaskIsShowCondition and TaskCanGoto share one shape: the
	/// receiver plus a truncated task id, with a single bool pushed back.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int TaskIsComplete(IntPtr L)
	{
		try
		{
			LuaScriptMgr.CheckArgsCount(L, 2);
			NManagerTask obj = (NManagerTask)LuaScriptMgr.GetUnityObjectSelf(L, 1, "NManagerTask");
			int arg0 = (int)LuaScriptMgr.GetNumber(L, 2);
			bool o = obj.TaskIsComplete(arg0);
			LuaScriptMgr.Push(L, o);
			return 1;
		}
		catch(Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int TaskIsGetAward(IntPtr L)
	{
		try
		{
			LuaScriptMgr.CheckArgsCount(L, 2);
			NManagerTask obj = (NManagerTask)LuaScriptMgr.GetUnityObjectSelf(L, 1, "NManagerTask");
			int arg0 = (int)LuaScriptMgr.GetNumber(L, 2);
			bool o = obj.TaskIsGetAward(arg0);
			LuaScriptMgr.Push(L, o);
			return 1;
		}
		catch(Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int TaskIsShowCondition(IntPtr L)
	{
		try
		{
			LuaScriptMgr.CheckArgsCount(L, 2);
			NManagerTask obj = (NManagerTask)LuaScriptMgr.GetUnityObjectSelf(L, 1, "NManagerTask");
			int arg0 = (int)LuaScriptMgr.GetNumber(L, 2);
			bool o = obj.TaskIsShowCondition(arg0);
			LuaScriptMgr.Push(L, o);
			return 1;
		}
		catch(Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int TaskCanGoto(IntPtr L)
	{
		try
		{
			LuaScriptMgr.CheckArgsCount(L, 2);
			NManagerTask obj = (NManagerTask)LuaScriptMgr.GetUnityObjectSelf(L, 1, "NManagerTask");
			int arg0 = (int)LuaScriptMgr.GetNumber(L, 2);
			bool o = obj.TaskCanGoto(arg0);
			LuaScriptMgr.Push(L, o);
			return 1;
		}
		catch(Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GotoTask(IntPtr L)
	{
		try
		{
			// GotoTask returns nothing, so both the success and failure paths report zero results.
			LuaScriptMgr.CheckArgsCount(L, 2);
			NManagerTask obj = (NManagerTask)LuaScriptMgr.GetUnityObjectSelf(L, 1, "NManagerTask");
			int arg0 = (int)LuaScriptMgr.GetNumber(L, 2);
			obj.GotoTask(arg0);
			return 0;
		}
		catch(Exception e)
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
			// Both operands are fetched with as, so anything that is not a UnityEngine.Object
			// becomes null. Two such operands therefore compare equal, because null == null is
			// true.
			UnityEngine.Object obj1 = LuaScriptMgr.GetLuaObject(L, 1) as UnityEngine.Object;
			UnityEngine.Object obj2 = LuaScriptMgr.GetLuaObject(L, 2) as UnityEngine.Object;
			// This uses UnityEngine.Object's overloaded ==, which also counts a destroyed object
			// as equal to null, so a destroyed NManagerTask compares equal to a non-Unity operand.
			bool o = obj1 == obj2;
			LuaScriptMgr.Push(L, o);
			return 1;
		}
		catch(Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}
}
