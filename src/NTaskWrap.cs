/*
 * Exposes NTask instances to Lua scripts as a library named NTask. Register builds one table of
 * method callbacks and one of read-only field getters, then passes both to
 * LuaScriptMgr.RegisterLib. Each method callback takes the NTask instance from Lua stack slot 1
 * and converts the remaining slots to C# arguments. It then calls the NTask member of the same
 * name, pushes any result, and returns how many values it pushed. All callbacks except
 * GetClassType and _CreateNTask catch exceptions, hand them to SetPendingException and return 0
 * results instead of rethrowing.
 */
using System;
using LuaInterface;

public class NTaskWrap
{
	/// <summary>
	/// Must run against a live Lua state before any script touches NTask, since it creates the
	/// library table and binds every callback listed below.
	/// </summary>
	public static void Register(IntPtr L)
	{
		// Each entry maps the Lua-visible name to a static callback. Lua looks members up by these
		// exact strings, so renaming one here breaks existing scripts even if the C# method is
		// unchanged.
		LuaMethod[] regs = new LuaMethod[]
		{
			new LuaMethod("Init", Init),
			new LuaMethod("DoTask", DoTask),
			new LuaMethod("UpdateTaskState", UpdateTaskState),
			new LuaMethod("CompleteTask", CompleteTask),
			new LuaMethod("ActivityTask", ActivityTask),
			new LuaMethod("GetAwardTask", GetAwardTask),
			new LuaMethod("TaskIsGetReward", TaskIsGetReward),
			new LuaMethod("TaskIsShowCondition", TaskIsShowCondition),
			new LuaMethod("TaskUIText", TaskUIText),
			new LuaMethod("TaskUITarget", TaskUITarget),
			new LuaMethod("TaskUICompleteState", TaskUICompleteState),
			new LuaMethod("TaskCompleteState", TaskCompleteState),
			new LuaMethod("DayTaskIds", DayTaskIds),
			new LuaMethod("TaskHasComplete", TaskHasComplete),
			new LuaMethod("TaskIsComplete", TaskIsComplete),
			new LuaMethod("TaskCanGoto", TaskCanGoto),
			new LuaMethod("GotoTask", GotoTask),
			new LuaMethod("New", _CreateNTask),
			new LuaMethod("GetClassType", GetClassType),
		};

		// Passing null as the setter makes both fields readable but not assignable from Lua.
		LuaField[] fields = new LuaField[]
		{
			new LuaField("Type", get_Type, null),
			new LuaField("NeedDoTask", get_NeedDoTask, null),
		};

		// Registers the library under the Lua name NTask, bound to the NTask type with object as
		// its base type.
		LuaScriptMgr.RegisterLib(L, "NTask", typeof(NTask), regs, fields, typeof(object));
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int _CreateNTask(IntPtr L)
	{
		// Reached when a script calls NTask.New. It raises a Lua error instead of building an
		// instance, so instances only reach Lua from C#.
		LuaDLL.luaL_error(L, "NTask class does not have a constructor function");
		return 0;
	}

	/// <summary>
	/// Cached once so GetClassType can push the Type object without calling typeof on every call.
	/// </summary>
	static Type classType = typeof(NTask);

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetClassType(IntPtr L)
	{
		// Pushes exactly one value, the System.Type of NTask, and needs no arguments.
		LuaScriptMgr.Push(L, classType);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_Type(IntPtr L)
	{
		try
		{
			// Slot 1 holds the value being indexed, normally the NTask userdata. Other Lua values
			// yield null here or fail the cast.
			object o = LuaScriptMgr.GetLuaObject(L, 1);
			NTask obj = (NTask)o;

			// When there is no NTask, the Lua type of slot 1 picks the message. A plain table
			// means the script indexed an unknown member; any other type is reported as indexing a
			// nil value.
			if (obj == null)
			{
				LuaTypes types = LuaDLL.lua_type(L, 1);

				if (types == LuaTypes.LUA_TTABLE)
				{
					LuaDLL.luaL_error(L, "unknown member name Type");
				}
				else
				{
					LuaDLL.luaL_error(L, "attempt to index Type on a nil value");
				}
			}

			// The enum is cast to int, so Lua receives a plain number, not an enum object.
			LuaScriptMgr.Push(L, (int)obj.Type);
			return 1;
		}
		catch (Exception e)
		{
			// The exception is stored on the Lua wrapper instead of thrown, and returning 0 tells
			// Lua that nothing was pushed.
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_NeedDoTask(IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);
			NTask obj = (NTask)o;

			if (obj == null)
			{
				LuaTypes types = LuaDLL.lua_type(L, 1);

				if (types == LuaTypes.LUA_TTABLE)
				{
					LuaDLL.luaL_error(L, "unknown member name NeedDoTask");
				}
				else
				{
					LuaDLL.luaL_error(L, "attempt to index NeedDoTask on a nil value");
				}
			}

			// Pushed as a Lua boolean. The null branch above must raise before this line, or
			// obj.NeedDoTask would throw and land in the catch.
			LuaScriptMgr.Push(L, obj.NeedDoTask);
			return 1;
		}
		catch (Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Init(IntPtr L)
	{
		try
		{
			// The count includes the instance itself, so 2 means self plus one argument. For
			// example, task:Init(state) passes, but task:Init() fails this check.
			LuaScriptMgr.CheckArgsCount(L, 2);
			// Reads slot 1 as the instance. The "NTask" string names the expected type when slot 1
			// holds something else.
			NTask obj = (NTask)LuaScriptMgr.GetNetObjectSelf(L, 1, "NTask");
			// Slot 2 must hold an ActivityState object, which is fetched by type and cast.
			com.norbelio.common.proto.client.ActivityState arg0 = (com.norbelio.common.proto.client.ActivityState)LuaScriptMgr.GetNetObject(L, 2, typeof(com.norbelio.common.proto.client.ActivityState));
			obj.Init(arg0);
			return 0;
		}
		catch (Exception e)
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
			LuaScriptMgr.CheckArgsCount(L, 3);
			NTask obj = (NTask)LuaScriptMgr.GetNetObjectSelf(L, 1, "NTask");
			// GetNumber yields a Lua number, and the int cast truncates toward zero, so 2.9
			// becomes 2 and -2.9 becomes -2. Both task arguments are read this way.
			int arg0 = (int)LuaScriptMgr.GetNumber(L, 2);
			int arg1 = (int)LuaScriptMgr.GetNumber(L, 3);
			obj.DoTask(arg0, arg1);
			// DoTask returns nothing to Lua, so the callback reports zero results.
			return 0;
		}
		catch (Exception e)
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
			NTask obj = (NTask)LuaScriptMgr.GetNetObjectSelf(L, 1, "NTask");
			// Same argument shape as Init: the instance plus one ActivityState, passed unchanged
			// to UpdateTaskState.
			com.norbelio.common.proto.client.ActivityState arg0 = (com.norbelio.common.proto.client.ActivityState)LuaScriptMgr.GetNetObject(L, 2, typeof(com.norbelio.common.proto.client.ActivityState));
			obj.UpdateTaskState(arg0);
			return 0;
		}
		catch (Exception e)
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
			NTask obj = (NTask)LuaScriptMgr.GetNetObjectSelf(L, 1, "NTask");
			int arg0 = (int)LuaScriptMgr.GetNumber(L, 2);
			obj.CompleteTask(arg0);
			return 0;
		}
		catch (Exception e)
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
			NTask obj = (NTask)LuaScriptMgr.GetNetObjectSelf(L, 1, "NTask");
			System.Collections.Generic.List<int> o = obj.ActivityTask();
			// The List<int> is pushed with PushObject, as a C# object reference, unlike the scalar
			// results elsewhere that use Push.
			LuaScriptMgr.PushObject(L, o);
			return 1;
		}
		catch (Exception e)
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
			NTask obj = (NTask)LuaScriptMgr.GetNetObjectSelf(L, 1, "NTask");
			System.Collections.Generic.List<int> o = obj.GetAwardTask();
			LuaScriptMgr.PushObject(L, o);
			return 1;
		}
		catch (Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int TaskIsGetReward(IntPtr L)
	{
		try
		{
			LuaScriptMgr.CheckArgsCount(L, 2);
			NTask obj = (NTask)LuaScriptMgr.GetNetObjectSelf(L, 1, "NTask");
			int arg0 = (int)LuaScriptMgr.GetNumber(L, 2);
			// The bool result becomes a single Lua boolean.
			bool o = obj.TaskIsGetReward(arg0);
			LuaScriptMgr.Push(L, o);
			return 1;
		}
		catch (Exception e)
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
			NTask obj = (NTask)LuaScriptMgr.GetNetObjectSelf(L, 1, "NTask");
			int arg0 = (int)LuaScriptMgr.GetNumber(L, 2);
			bool o = obj.TaskIsShowCondition(arg0);
			LuaScriptMgr.Push(L, o);
			return 1;
		}
		catch (Exception e)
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
			NTask obj = (NTask)LuaScriptMgr.GetNetObjectSelf(L, 1, "NTask");
			int arg0 = (int)LuaScriptMgr.GetNumber(L, 2);
			// The string from TaskUIText is pushed as the only result.
			string o = obj.TaskUIText(arg0);
			LuaScriptMgr.Push(L, o);
			return 1;
		}
		catch (Exception e)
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
			NTask obj = (NTask)LuaScriptMgr.GetNetObjectSelf(L, 1, "NTask");
			int arg0 = (int)LuaScriptMgr.GetNumber(L, 2);
			int o = obj.TaskUITarget(arg0);
			LuaScriptMgr.Push(L, o);
			return 1;
		}
		catch (Exception e)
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
			NTask obj = (NTask)LuaScriptMgr.GetNetObjectSelf(L, 1, "NTask");
			int arg0 = (int)LuaScriptMgr.GetNumber(L, 2);
			// An int result reaches Lua as a number; TaskCompleteState below follows the same
			// pattern.
			int o = obj.TaskUICompleteState(arg0);
			LuaScriptMgr.Push(L, o);
			return 1;
		}
		catch (Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int TaskCompleteState(IntPtr L)
	{
		try
		{
			LuaScriptMgr.CheckArgsCount(L, 2);
			NTask obj = (NTask)LuaScriptMgr.GetNetObjectSelf(L, 1, "NTask");
			int arg0 = (int)LuaScriptMgr.GetNumber(L, 2);
			int o = obj.TaskCompleteState(arg0);
			LuaScriptMgr.Push(L, o);
			return 1;
		}
		catch (Exception e)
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
			NTask obj = (NTask)LuaScriptMgr.GetNetObjectSelf(L, 1, "NTask");
			// Takes no arguments beyond self, so CheckArgsCount(L, 1) rejects any extra argument.
			System.Collections.Generic.List<int> o = obj.DayTaskIds();
			LuaScriptMgr.PushObject(L, o);
			return 1;
		}
		catch (Exception e)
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
			NTask obj = (NTask)LuaScriptMgr.GetNetObjectSelf(L, 1, "NTask");
			// The number is truncated to int and then cast to the enum without a range check, so
			// any integer, even one matching no named member, reaches TaskHasComplete.
			com.norbelio.common.proto.client.ActivitySubType arg0 = (com.norbelio.common.proto.client.ActivitySubType)(int)LuaScriptMgr.GetNumber(L, 2);
			bool o = obj.TaskHasComplete(arg0);
			LuaScriptMgr.Push(L, o);
			return 1;
		}
		catch (Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int TaskIsComplete(IntPtr L)
	{
		try
		{
			LuaScriptMgr.CheckArgsCount(L, 2);
			NTask obj = (NTask)LuaScriptMgr.GetNetObjectSelf(L, 1, "NTask");
			int arg0 = (int)LuaScriptMgr.GetNumber(L, 2);
			bool o = obj.TaskIsComplete(arg0);
			LuaScriptMgr.Push(L, o);
			return 1;
		}
		catch (Exception e)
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
			NTask obj = (NTask)LuaScriptMgr.GetNetObjectSelf(L, 1, "NTask");
			int arg0 = (int)LuaScriptMgr.GetNumber(L, 2);
			// The task id is truncated the same way as elsewhere, and the check's boolean is
			// returned as one value.
			bool o = obj.TaskCanGoto(arg0);
			LuaScriptMgr.Push(L, o);
			return 1;
		}
		catch (Exception e)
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
			LuaScriptMgr.CheckArgsCount(L, 2);
			NTask obj = (NTask)LuaScriptMgr.GetNetObjectSelf(L, 1, "NTask");
			int arg0 = (int)LuaScriptMgr.GetNumber(L, 2);
			// The call is made for its effect only, so the callback returns 0 results after it.
			obj.GotoTask(arg0);
			return 0;
		}
		catch (Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}
}
