/*
 * Exposes NSysEventList instances to Lua scripts. Register builds a method table and a field table
 * of callbacks and passes both to LuaScriptMgr.RegisterLib under the global name NSysEventList.
 * New creates an instance only when it is called with no arguments, and GetClassType returns the
 * cached System.Type. Each field getter has the same shape: read the object at stack slot 1, raise
 * a Lua error if that lookup gives null, push one member value and report one result. An exception
 * thrown inside a callback is stored as pending on the interpreter rather than left to escape into
 * native code.
 */
using System;
using LuaInterface;

public class NSysEventListWrap
{
	public NSysEventListWrap() {}

	/// <summary>
	/// Computed once when the wrapper type is initialised; GetClassType pushes this same Type
	/// object on every call, so scripts comparing class types all see one instance.
	/// </summary>
	private static System.Type classType = typeof(NSysEventList);

	public static void Register(System.IntPtr L)
	{
		// Entries here are called on the NSysEventList table itself rather than on instances;
		// "New" routes to the zero-argument constructor wrapper below.
		LuaMethod[] regs = new LuaMethod[]
		{
			new LuaMethod("New", _CreateNSysEventList),
			new LuaMethod("GetClassType", GetClassType),
		};

		// Nineteen read-only members, each pairing the Lua-visible name with its getter and
		// passing null where a setter would go. The Lua names match the C# member names exactly,
		// including the lowercase "type", so renaming a member on NSysEventList means editing both
		// the entry here and the getter's error strings.
		LuaField[] fields = new LuaField[]
		{
			new LuaField("Event_Name", get_Event_Name, null),
			new LuaField("Event_Model", get_Event_Model, null),
			new LuaField("Rank_Limit", get_Rank_Limit, null),
			new LuaField("type", get_type, null),
			new LuaField("Sub_Type", get_Sub_Type, null),
			new LuaField("Target", get_Target, null),
			new LuaField("Reward", get_Reward, null),
			new LuaField("RewardCount", get_RewardCount, null),
			new LuaField("RewardItems", get_RewardItems, null),
			new LuaField("Start_Time", get_Start_Time, null),
			new LuaField("End_Time", get_End_Time, null),
			new LuaField("IsDeleted", get_IsDeleted, null),
			new LuaField("Template_Id", get_Template_Id, null),
			new LuaField("Event_Index", get_Event_Index, null),
			new LuaField("Resource_Name", get_Resource_Name, null),
			new LuaField("FunctionId", get_FunctionId, null),
			new LuaField("SubFunctionId", get_SubFunctionId, null),
			new LuaField("Sort_Line", get_Sort_Line, null),
			new LuaField("AwardList", get_AwardList, null),
		};

		// Publishes the library under the global name NSysEventList and names NDataElement as the
		// parent type. Scripts can only reach New, GetClassType or any of the fields after this
		// call has run for the given state L.
		LuaScriptMgr.RegisterLib(L, "NSysEventList", typeof(NSysEventList), regs, fields, typeof(NDataElement));
	}

	/// <summary>
	/// Marks the static method as a native-callable Lua C function, which Mono and IL2CPP
	/// ahead-of-time builds need before native code can invoke a managed callback.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int _CreateNSysEventList(System.IntPtr L)
	{
		// lua_gettop gives the number of values the script passed. For example,
		// NSysEventList.New() yields 0 and builds an object, while NSysEventList.New(5) yields 1
		// and falls through to the error.
		int count = LuaDLL.lua_gettop(L);

		if (count == 0)
		{
			NSysEventList obj = new NSysEventList();
			LuaScriptMgr.PushObject(L, obj);
			// A Lua C function returns how many values it left on the stack; 1 means the pushed
			// instance is the call's single result.
			return 1;
		}

		// Any argument count other than zero lands here, and the Lua error message names the
		// method so the script author sees which call was wrong.
		LuaDLL.luaL_error(L, "invalid arguments to method: NSysEventList.New");
		return 0;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int GetClassType(System.IntPtr L)
	{
		// Takes no arguments and ignores any that are passed, always returning the cached type.
		LuaScriptMgr.Push(L, classType);
		return 1;
	}

	/// <summary>
	/// Getter for Event_Name and the template for the eighteen getters after it: slot 1 holds the
	/// value being indexed, which is the object on the left of obj.Event_Name in Lua.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_Event_Name(System.IntPtr L)
	{
		try
		{
			// GetLuaObject maps the Lua value in slot 1 back to its managed object.
			object o = LuaScriptMgr.GetLuaObject(L, 1);
			// A non-null object of any other type makes this cast throw InvalidCastException,
			// which the catch below turns into a pending exception; a null result passes the cast
			// and reaches the check that follows.
			NSysEventList obj = (NSysEventList)o;

			if (obj == null)
			{
				LuaTypes types = LuaDLL.lua_type(L, 1);

	            // A table in slot 1 that did not resolve to an object means the script indexed a
	            // plain Lua table for a name it lacks, so the message says "unknown member" rather
	            // than reporting a nil value.
	            if (types == LuaTypes.LUA_TTABLE)
	            {
					LuaDLL.luaL_error(L, "unknown member name Event_Name");
				}
	            else
	            {
	            	LuaDLL.luaL_error(L, "attempt to index Event_Name on a nil value");
	            }
			}

			// The property is read only after the null check, and the Push overload is chosen by
			// the member's compile-time type.
			LuaScriptMgr.Push(L, obj.Event_Name);
			return 1;
		}
		catch(Exception e)
		{
			// Throwing across the native Lua boundary is avoided: the exception is stored on the
			// interpreter for LuaInterface to raise later, and 0 tells Lua that nothing was
			// pushed.
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	/// <summary>
	/// Same steps as get_Event_Name; only the member that is read and the name inside the two error
	/// strings differ.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_Event_Model(System.IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);
			NSysEventList obj = (NSysEventList)o;

			if (obj == null)
			{
				LuaTypes types = LuaDLL.lua_type(L, 1);

	            if (types == LuaTypes.LUA_TTABLE)
	            {
					LuaDLL.luaL_error(L, "unknown member name Event_Model");
				}
	            else
	            {
	            	LuaDLL.luaL_error(L, "attempt to index Event_Model on a nil value");
	            }
			}

			LuaScriptMgr.Push(L, obj.Event_Model);
			return 1;
		}
		catch(Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	/// <summary>
	/// Rank_Limit is pushed through the overload that matches its declared type, so changing that
	/// type in NSysEventList changes the Lua value kind scripts receive.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_Rank_Limit(System.IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);
			NSysEventList obj = (NSysEventList)o;

			if (obj == null)
			{
				LuaTypes types = LuaDLL.lua_type(L, 1);

	            if (types == LuaTypes.LUA_TTABLE)
	            {
					LuaDLL.luaL_error(L, "unknown member name Rank_Limit");
				}
	            else
	            {
	            	LuaDLL.luaL_error(L, "attempt to index Rank_Limit on a nil value");
	            }
			}

			LuaScriptMgr.Push(L, obj.Rank_Limit);
			return 1;
		}
		catch(Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	/// <summary>
	/// The Lua key is the lowercase "type", kept identical to the C# member name; both error
	/// strings use that exact spelling.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_type(System.IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);
			NSysEventList obj = (NSysEventList)o;

			if (obj == null)
			{
				LuaTypes types = LuaDLL.lua_type(L, 1);

	            if (types == LuaTypes.LUA_TTABLE)
	            {
					LuaDLL.luaL_error(L, "unknown member name type");
				}
	            else
	            {
	            	LuaDLL.luaL_error(L, "attempt to index type on a nil value");
	            }
			}

			LuaScriptMgr.Push(L, obj.type);
			return 1;
		}
		catch(Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	/// <summary>
	/// Sub_Type getter; like every getter here it supports reads only, since the field table gives
	/// it no setter.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_Sub_Type(System.IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);
			NSysEventList obj = (NSysEventList)o;

			if (obj == null)
			{
				LuaTypes types = LuaDLL.lua_type(L, 1);

	            if (types == LuaTypes.LUA_TTABLE)
	            {
					LuaDLL.luaL_error(L, "unknown member name Sub_Type");
				}
	            else
	            {
	            	LuaDLL.luaL_error(L, "attempt to index Sub_Type on a nil value");
	            }
			}

			LuaScriptMgr.Push(L, obj.Sub_Type);
			return 1;
		}
		catch(Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	/// <summary>
	/// Target getter; a failed cast or null check leaves the stack without a result, so the Lua
	/// expression sees no value pushed from this callback.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_Target(System.IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);
			NSysEventList obj = (NSysEventList)o;

			if (obj == null)
			{
				LuaTypes types = LuaDLL.lua_type(L, 1);

	            if (types == LuaTypes.LUA_TTABLE)
	            {
					LuaDLL.luaL_error(L, "unknown member name Target");
				}
	            else
	            {
	            	LuaDLL.luaL_error(L, "attempt to index Target on a nil value");
	            }
			}

			LuaScriptMgr.Push(L, obj.Target);
			return 1;
		}
		catch(Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	/// <summary>
	/// Reward getter, following the shared read, check, push order.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_Reward(System.IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);
			NSysEventList obj = (NSysEventList)o;

			if (obj == null)
			{
				LuaTypes types = LuaDLL.lua_type(L, 1);

	            if (types == LuaTypes.LUA_TTABLE)
	            {
					LuaDLL.luaL_error(L, "unknown member name Reward");
				}
	            else
	            {
	            	LuaDLL.luaL_error(L, "attempt to index Reward on a nil value");
	            }
			}

			LuaScriptMgr.Push(L, obj.Reward);
			return 1;
		}
		catch(Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	/// <summary>
	/// RewardCount getter; the count is whatever NSysEventList stores, with no link to RewardItems
	/// made here.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_RewardCount(System.IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);
			NSysEventList obj = (NSysEventList)o;

			if (obj == null)
			{
				LuaTypes types = LuaDLL.lua_type(L, 1);

	            if (types == LuaTypes.LUA_TTABLE)
	            {
					LuaDLL.luaL_error(L, "unknown member name RewardCount");
				}
	            else
	            {
	            	LuaDLL.luaL_error(L, "attempt to index RewardCount on a nil value");
	            }
			}

			LuaScriptMgr.Push(L, obj.RewardCount);
			return 1;
		}
		catch(Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	/// <summary>
	/// RewardItems getter; unlike most fields it goes through PushObject rather than a typed Push
	/// overload.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_RewardItems(System.IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);
			NSysEventList obj = (NSysEventList)o;

			if (obj == null)
			{
				LuaTypes types = LuaDLL.lua_type(L, 1);

	            if (types == LuaTypes.LUA_TTABLE)
	            {
					LuaDLL.luaL_error(L, "unknown member name RewardItems");
				}
	            else
	            {
	            	LuaDLL.luaL_error(L, "attempt to index RewardItems on a nil value");
	            }
			}

			// PushObject hands the member to Lua as an object reference, so a script that holds
			// the result can reach the managed value through it.
			LuaScriptMgr.PushObject(L, obj.RewardItems);
			return 1;
		}
		catch(Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	/// <summary>
	/// Start_Time getter, same shape as the others.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_Start_Time(System.IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);
			NSysEventList obj = (NSysEventList)o;

			if (obj == null)
			{
				LuaTypes types = LuaDLL.lua_type(L, 1);

	            if (types == LuaTypes.LUA_TTABLE)
	            {
					LuaDLL.luaL_error(L, "unknown member name Start_Time");
				}
	            else
	            {
	            	LuaDLL.luaL_error(L, "attempt to index Start_Time on a nil value");
	            }
			}

			LuaScriptMgr.Push(L, obj.Start_Time);
			return 1;
		}
		catch(Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	/// <summary>
	/// End_Time getter; no comparison with Start_Time is made in the wrapper.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_End_Time(System.IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);
			NSysEventList obj = (NSysEventList)o;

			if (obj == null)
			{
				LuaTypes types = LuaDLL.lua_type(L, 1);

	            if (types == LuaTypes.LUA_TTABLE)
	            {
					LuaDLL.luaL_error(L, "unknown member name End_Time");
				}
	            else
	            {
	            	LuaDLL.luaL_error(L, "attempt to index End_Time on a nil value");
	            }
			}

			LuaScriptMgr.Push(L, obj.End_Time);
			return 1;
		}
		catch(Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	/// <summary>
	/// IsDeleted getter; the value is pushed as stored, and objects are not filtered by it here.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_IsDeleted(System.IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);
			NSysEventList obj = (NSysEventList)o;

			if (obj == null)
			{
				LuaTypes types = LuaDLL.lua_type(L, 1);

	            if (types == LuaTypes.LUA_TTABLE)
	            {
					LuaDLL.luaL_error(L, "unknown member name IsDeleted");
				}
	            else
	            {
	            	LuaDLL.luaL_error(L, "attempt to index IsDeleted on a nil value");
	            }
			}

			LuaScriptMgr.Push(L, obj.IsDeleted);
			return 1;
		}
		catch(Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	/// <summary>
	/// Template_Id getter, same shape as the others.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_Template_Id(System.IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);
			NSysEventList obj = (NSysEventList)o;

			if (obj == null)
			{
				LuaTypes types = LuaDLL.lua_type(L, 1);

	            if (types == LuaTypes.LUA_TTABLE)
	            {
					LuaDLL.luaL_error(L, "unknown member name Template_Id");
				}
	            else
	            {
	            	LuaDLL.luaL_error(L, "attempt to index Template_Id on a nil value");
	            }
			}

			LuaScriptMgr.Push(L, obj.Template_Id);
			return 1;
		}
		catch(Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	/// <summary>
	/// Event_Index getter, same shape as the others.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_Event_Index(System.IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);
			NSysEventList obj = (NSysEventList)o;

			if (obj == null)
			{
				LuaTypes types = LuaDLL.lua_type(L, 1);

	            if (types == LuaTypes.LUA_TTABLE)
	            {
					LuaDLL.luaL_error(L, "unknown member name Event_Index");
				}
	            else
	            {
	            	LuaDLL.luaL_error(L, "attempt to index Event_Index on a nil value");
	            }
			}

			LuaScriptMgr.Push(L, obj.Event_Index);
			return 1;
		}
		catch(Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	/// <summary>
	/// Resource_Name getter, same shape as the others.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_Resource_Name(System.IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);
			NSysEventList obj = (NSysEventList)o;

			if (obj == null)
			{
				LuaTypes types = LuaDLL.lua_type(L, 1);

	            if (types == LuaTypes.LUA_TTABLE)
	            {
					LuaDLL.luaL_error(L, "unknown member name Resource_Name");
				}
	            else
	            {
	            	LuaDLL.luaL_error(L, "attempt to index Resource_Name on a nil value");
	            }
			}

			LuaScriptMgr.Push(L, obj.Resource_Name);
			return 1;
		}
		catch(Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	/// <summary>
	/// FunctionId getter, same shape as the others.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_FunctionId(System.IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);
			NSysEventList obj = (NSysEventList)o;

			if (obj == null)
			{
				LuaTypes types = LuaDLL.lua_type(L, 1);

	            if (types == LuaTypes.LUA_TTABLE)
	            {
					LuaDLL.luaL_error(L, "unknown member name FunctionId");
				}
	            else
	            {
	            	LuaDLL.luaL_error(L, "attempt to index FunctionId on a nil value");
	            }
			}

			LuaScriptMgr.Push(L, obj.FunctionId);
			return 1;
		}
		catch(Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	/// <summary>
	/// SubFunctionId getter, independent of FunctionId in this wrapper.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_SubFunctionId(System.IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);
			NSysEventList obj = (NSysEventList)o;

			if (obj == null)
			{
				LuaTypes types = LuaDLL.lua_type(L, 1);

	            if (types == LuaTypes.LUA_TTABLE)
	            {
					LuaDLL.luaL_error(L, "unknown member name SubFunctionId");
				}
	            else
	            {
	            	LuaDLL.luaL_error(L, "attempt to index SubFunctionId on a nil value");
	            }
			}

			LuaScriptMgr.Push(L, obj.SubFunctionId);
			return 1;
		}
		catch(Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	/// <summary>
	/// Sort_Line getter; any ordering by this value happens outside this file.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_Sort_Line(System.IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);
			NSysEventList obj = (NSysEventList)o;

			if (obj == null)
			{
				LuaTypes types = LuaDLL.lua_type(L, 1);

	            if (types == LuaTypes.LUA_TTABLE)
	            {
					LuaDLL.luaL_error(L, "unknown member name Sort_Line");
				}
	            else
	            {
	            	LuaDLL.luaL_error(L, "attempt to index Sort_Line on a nil value");
	            }
			}

			LuaScriptMgr.Push(L, obj.Sort_Line);
			return 1;
		}
		catch(Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	/// <summary>
	/// AwardList getter, the last field in the table and, with RewardItems, one of the two pushed
	/// with PushObject.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_AwardList(System.IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);
			NSysEventList obj = (NSysEventList)o;

			if (obj == null)
			{
				LuaTypes types = LuaDLL.lua_type(L, 1);

	            if (types == LuaTypes.LUA_TTABLE)
	            {
					LuaDLL.luaL_error(L, "unknown member name AwardList");
				}
	            else
	            {
	            	LuaDLL.luaL_error(L, "attempt to index AwardList on a nil value");
	            }
			}

			// Passes the member through PushObject, the same call that New uses for fresh
			// instances.
			LuaScriptMgr.PushObject(L, obj.AwardList);
			return 1;
		}
		catch(Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}
}
