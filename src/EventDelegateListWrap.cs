/*
 * Exposes a generic List of EventDelegate to Lua as the library EventDelegateList. Register hands
 * LuaScriptMgr.RegisterLib a table of named list methods, a constructor and two properties. Each
 * callback receives the Lua state, reads the list from stack slot 1 and its arguments from the
 * following slots, calls the matching List member, pushes any result and returns how many values
 * it pushed. Where a member has overloads, the callback picks one from the stack size that
 * lua_gettop reports. Predicate, action and comparison arguments may be .NET delegates or plain
 * Lua functions; a Lua function is wrapped in a C# lambda that calls back into Lua for each
 * element.
 */
using System;
using LuaInterface;

public class EventDelegateListWrap
{
	/// <summary>
	/// Has no state to set up, because every other member of the class is static.
	/// </summary>
	public EventDelegateListWrap() {}
	
	/// <summary>
	/// Returned to scripts by GetClassType. It holds the closed generic List type, not this wrapper
	/// class.
	/// </summary>
	static System.Type classType = typeof(System.Collections.Generic.List<EventDelegate>);
	
	/// <summary>
	/// Must run against a Lua state before scripts can reach EventDelegateList. The strings in the
	/// two tables are the names Lua code calls, so renaming an entry breaks scripts that use it
	/// even if the C# method is unchanged.
	/// </summary>
	public static void Register(System.IntPtr L)
	{
		// get_Item and set_Item are published under those names as methods that take an index. New
		// is the name scripts use for the constructor callback below.
		LuaMethod[] members = new LuaMethod[]
		{
			new LuaMethod("Add", Add),
			new LuaMethod("AddRange", AddRange),
			new LuaMethod("AsReadOnly", AsReadOnly),
			new LuaMethod("BinarySearch", BinarySearch),
			new LuaMethod("Clear", Clear),
			new LuaMethod("Contains", Contains),
			new LuaMethod("CopyTo", CopyTo),
			new LuaMethod("Exists", Exists),
			new LuaMethod("Find", Find),
			new LuaMethod("FindAll", FindAll),
			new LuaMethod("FindIndex", FindIndex),
			new LuaMethod("FindLast", FindLast),
			new LuaMethod("FindLastIndex", FindLastIndex),
			new LuaMethod("ForEach", ForEach),
			new LuaMethod("GetEnumerator", GetEnumerator),
			new LuaMethod("GetRange", GetRange),
			new LuaMethod("IndexOf", IndexOf),
			new LuaMethod("Insert", Insert),
			new LuaMethod("InsertRange", InsertRange),
			new LuaMethod("LastIndexOf", LastIndexOf),
			new LuaMethod("Remove", Remove),
			new LuaMethod("RemoveAll", RemoveAll),
			new LuaMethod("RemoveAt", RemoveAt),
			new LuaMethod("RemoveRange", RemoveRange),
			new LuaMethod("Reverse", Reverse),
			new LuaMethod("Sort", Sort),
			new LuaMethod("ToArray", ToArray),
			new LuaMethod("TrimExcess", TrimExcess),
			new LuaMethod("TrueForAll", TrueForAll),
			new LuaMethod("get_Item", get_Item),
			new LuaMethod("set_Item", set_Item),			
			new LuaMethod("New", _CreateEventDelegateList),
			new LuaMethod("GetClassType", GetClassType),		
		};
		
		// Count is given a null setter, so only Capacity can be assigned from Lua.
		LuaField[] fields = new LuaField[]
		{
			new LuaField("Capacity", get_Capacity, set_Capacity),
			new LuaField("Count", get_Count, null),
		};
		
		// Binds both tables to the Lua name EventDelegateList and the List type. Changing the name
		// here changes what scripts must write to reach New and GetClassType.
		LuaScriptMgr.RegisterLib(L, "EventDelegateList", typeof(System.Collections.Generic.List<EventDelegate>), members, fields, typeof(System.Object));
	}
	
	/// <summary>
	/// MonoPInvokeCallback marks each static callback so native Lua code can call it under
	/// ahead-of-time compilation. Every callback in this class returns the number of values it left
	/// on the Lua stack for the script.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int _CreateEventDelegateList(System.IntPtr L)
	{
		// The number of values on the stack is the first thing used to pick a constructor
		// overload.
		int count = LuaDLL.lua_gettop(L);
		
		if (count == 0)
		{
			System.Collections.Generic.List<EventDelegate> obj = new System.Collections.Generic.List<EventDelegate>();
			LuaScriptMgr.PushObject(L, obj);
			return 1;
		}
		else if (count == 1 && LuaScriptMgr.CheckTypes(L, 1, typeof(System.Int32)))
		{
			// GetNumber yields a double, and the cast truncates it, so New(3.7) gets capacity 3.
			int capacity = (int)LuaScriptMgr.GetNumber(L, 1);
			System.Collections.Generic.List<EventDelegate> obj = new System.Collections.Generic.List<EventDelegate>(capacity);
			LuaScriptMgr.PushObject(L, obj);
			return 1;
		}
		else if (count == 1 && LuaScriptMgr.CheckTypes(L, 1, typeof(System.Collections.Generic.IEnumerable<EventDelegate>)))
		{
			System.Collections.Generic.IEnumerable<EventDelegate> collection = (System.Collections.Generic.IEnumerable<EventDelegate>)LuaScriptMgr.GetNetObject(L, 1, typeof(System.Collections.Generic.IEnumerable<EventDelegate>));
			System.Collections.Generic.List<EventDelegate> obj = new System.Collections.Generic.List<EventDelegate>(collection);
			LuaScriptMgr.PushObject(L, obj);
			return 1;
		}		
		else
		{
			// Reached with two or more arguments, or with one argument that is neither a number
			// nor an EventDelegate sequence.
			LuaDLL.luaL_error(L, "invalid arguments to method: List<EventDelegate>.New");
		}
		
		return 0;
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetClassType(System.IntPtr L)
	{
		// Lets scripts obtain the System.Type of the list, for type tests or for calls that take a
		// Type.
		LuaScriptMgr.Push(L, classType);
		return 1;
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_Capacity(System.IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);
			// The cast succeeds for null and for a List of EventDelegate. Any other .NET object
			// throws InvalidCastException, which the catch below records as a pending exception.
			System.Collections.Generic.List<EventDelegate> obj = (System.Collections.Generic.List<EventDelegate>)o;
			
			if (obj == null)
			{				
				LuaTypes types = LuaDLL.lua_type(L, 1);
				
				if (types == LuaTypes.LUA_TTABLE)
				{
					LuaDLL.luaL_error(L, "unknown member name Capacity");
				}
				else
				{
					LuaDLL.luaL_error(L, "attempt to index Capacity on a nil value");
				}
			}
			
			// Capacity is the number of allocated slots and is never below Count. It grows by the
			// List's own rule as items are added.
			LuaScriptMgr.Push(L, obj.Capacity);
			return 1;
		}
		catch(Exception e)
		{
			// The exception is stored on the interpreter instead of being thrown out through the
			// native caller. No value is pushed, so the callback returns 0.
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_Count(System.IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);
			System.Collections.Generic.List<EventDelegate> obj = (System.Collections.Generic.List<EventDelegate>)o;
			
			if (obj == null)
			{				
				LuaTypes types = LuaDLL.lua_type(L, 1);
				
				if (types == LuaTypes.LUA_TTABLE)
				{
					LuaDLL.luaL_error(L, "unknown member name Count");
				}
				else
				{
					LuaDLL.luaL_error(L, "attempt to index Count on a nil value");
				}
			}
			
			// Count is the number of stored items. For example, it is 3 after three Add calls even
			// when Capacity is 4.
			LuaScriptMgr.Push(L, obj.Count);
			return 1;
		}
		catch(Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_Capacity(System.IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);
			System.Collections.Generic.List<EventDelegate> obj = (System.Collections.Generic.List<EventDelegate>)o;
			
			if (obj == null)
			{				
				LuaTypes types = LuaDLL.lua_type(L, 1);
				
				if (types == LuaTypes.LUA_TTABLE)
				{
					LuaDLL.luaL_error(L, "unknown member name Capacity");
				}
				else
				{
					LuaDLL.luaL_error(L, "attempt to index Capacity on a nil value");
				}
			}
			
			// A fractional value is truncated. A value below Count makes List throw
			// ArgumentOutOfRangeException, for example capacity 2 on a list of 3 items, and that
			// exception ends in the catch below.
			obj.Capacity = (int)LuaScriptMgr.GetNumber(L, 3);
			return 0;
		}
		catch(Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Add(System.IntPtr L)
	{
		try
		{
			// Checks that the stack holds the list plus one argument before anything is read.
			LuaScriptMgr.CheckArgsCount(L, 2);
			System.Collections.Generic.List<EventDelegate> obj = (System.Collections.Generic.List<EventDelegate>)LuaScriptMgr.GetNetObjectSelf(L, 1, "List<EventDelegate>");
			EventDelegate arg0 = (EventDelegate)LuaScriptMgr.GetNetObject(L, 2, typeof(EventDelegate));
			obj.Add(arg0);
			return 0;
		}
		catch(Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int AddRange(System.IntPtr L)
	{
		try
		{
			LuaScriptMgr.CheckArgsCount(L, 2);
			System.Collections.Generic.List<EventDelegate> obj = (System.Collections.Generic.List<EventDelegate>)LuaScriptMgr.GetNetObjectSelf(L, 1, "List<EventDelegate>");
			System.Collections.Generic.IEnumerable<EventDelegate> arg0 = (System.Collections.Generic.IEnumerable<EventDelegate>)LuaScriptMgr.GetNetObject(L, 2, typeof(System.Collections.Generic.IEnumerable<EventDelegate>));
			obj.AddRange(arg0);
			return 0;
		}
		catch(Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int AsReadOnly(System.IntPtr L)
	{
		try
		{
			LuaScriptMgr.CheckArgsCount(L, 1);
			System.Collections.Generic.List<EventDelegate> obj = (System.Collections.Generic.List<EventDelegate>)LuaScriptMgr.GetNetObjectSelf(L, 1, "List<EventDelegate>");
			System.Collections.ObjectModel.ReadOnlyCollection<EventDelegate> o = obj.AsReadOnly();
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
	static int BinarySearch(System.IntPtr L)
	{
		int count = LuaDLL.lua_gettop(L);
		
		if (count == 2)
		{
			System.Collections.Generic.List<EventDelegate> obj = (System.Collections.Generic.List<EventDelegate>)LuaScriptMgr.GetNetObjectSelf(L, 1, "List<EventDelegate>");
			EventDelegate arg0 = (EventDelegate)LuaScriptMgr.GetNetObject(L, 2, typeof(EventDelegate));
			// The list must already be sorted by the same ordering. A miss returns the bitwise
			// complement of the insertion point, so an item that belongs at index 2 gives -3.
			int o = obj.BinarySearch(arg0);
			LuaScriptMgr.Push(L, o);
			return 1;
		}
		else if (count == 3)
		{
			System.Collections.Generic.List<EventDelegate> obj = (System.Collections.Generic.List<EventDelegate>)LuaScriptMgr.GetNetObjectSelf(L, 1, "List<EventDelegate>");
			EventDelegate arg0 = (EventDelegate)LuaScriptMgr.GetNetObject(L, 2, typeof(EventDelegate));
			System.Collections.Generic.IComparer<EventDelegate> arg1 = (System.Collections.Generic.IComparer<EventDelegate>)LuaScriptMgr.GetNetObject(L, 3, typeof(System.Collections.Generic.IComparer<EventDelegate>));
			int o = obj.BinarySearch(arg0, arg1);
			LuaScriptMgr.Push(L, o);
			return 1;
		}
		else if (count == 5)
		{
			System.Collections.Generic.List<EventDelegate> obj = (System.Collections.Generic.List<EventDelegate>)LuaScriptMgr.GetNetObjectSelf(L, 1, "List<EventDelegate>");
			// Only the section that starts at zero-based arg0 and has length arg1 is searched.
			// Both values are truncated from Lua numbers.
			int arg0 = (int)LuaScriptMgr.GetNumber(L, 2);
			int arg1 = (int)LuaScriptMgr.GetNumber(L, 3);
			EventDelegate arg2 = (EventDelegate)LuaScriptMgr.GetNetObject(L, 4, typeof(EventDelegate));
			System.Collections.Generic.IComparer<EventDelegate> arg3 = (System.Collections.Generic.IComparer<EventDelegate>)LuaScriptMgr.GetNetObject(L, 5, typeof(System.Collections.Generic.IComparer<EventDelegate>));
			int o = obj.BinarySearch(arg0, arg1, arg2, arg3);
			LuaScriptMgr.Push(L, o);
			return 1;
		}
		else
		{
			LuaDLL.luaL_error(L, "invalid arguments to method: List<EventDelegate>.BinarySearch");
		}
		
		return 0;
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Clear(System.IntPtr L)
	{
		try
		{
			LuaScriptMgr.CheckArgsCount(L, 1);
			System.Collections.Generic.List<EventDelegate> obj = (System.Collections.Generic.List<EventDelegate>)LuaScriptMgr.GetNetObjectSelf(L, 1, "List<EventDelegate>");
			obj.Clear();
			return 0;
		}
		catch(Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Contains(System.IntPtr L)
	{
		try
		{
			LuaScriptMgr.CheckArgsCount(L, 2);
			System.Collections.Generic.List<EventDelegate> obj = (System.Collections.Generic.List<EventDelegate>)LuaScriptMgr.GetNetObjectSelf(L, 1, "List<EventDelegate>");
			EventDelegate arg0 = (EventDelegate)LuaScriptMgr.GetNetObject(L, 2, typeof(EventDelegate));
			bool o = obj.Contains(arg0);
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
	static int CopyTo(System.IntPtr L)
	{
		int count = LuaDLL.lua_gettop(L);
		
		if (count == 2)
		{
			System.Collections.Generic.List<EventDelegate> obj = (System.Collections.Generic.List<EventDelegate>)LuaScriptMgr.GetNetObjectSelf(L, 1, "List<EventDelegate>");
			// The destination array must have room. A list of 3 items copied into an array of
			// length 2 throws ArgumentException.
			EventDelegate[] arg0 = LuaScriptMgr.GetArrayObject<EventDelegate>(L, 2);
			obj.CopyTo(arg0);
			return 0;
		}
		else if (count == 3)
		{
			System.Collections.Generic.List<EventDelegate> obj = (System.Collections.Generic.List<EventDelegate>)LuaScriptMgr.GetNetObjectSelf(L, 1, "List<EventDelegate>");
			EventDelegate[] arg0 = LuaScriptMgr.GetArrayObject<EventDelegate>(L, 2);
			int arg1 = (int)LuaScriptMgr.GetNumber(L, 3);
			obj.CopyTo(arg0, arg1);
			return 0;
		}
		else if (count == 5)
		{
			System.Collections.Generic.List<EventDelegate> obj = (System.Collections.Generic.List<EventDelegate>)LuaScriptMgr.GetNetObjectSelf(L, 1, "List<EventDelegate>");
			// The argument order follows the List overload: list index, array, array index, then
			// item count.
			int arg0 = (int)LuaScriptMgr.GetNumber(L, 2);
			EventDelegate[] arg1 = LuaScriptMgr.GetArrayObject<EventDelegate>(L, 3);
			int arg2 = (int)LuaScriptMgr.GetNumber(L, 4);
			int arg3 = (int)LuaScriptMgr.GetNumber(L, 5);
			obj.CopyTo(arg0, arg1, arg2, arg3);
			return 0;
		}
		else
		{
			LuaDLL.luaL_error(L, "invalid arguments to method: List<EventDelegate>.CopyTo");
		}
		
		return 0;
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Exists(System.IntPtr L)
	{
		try
		{
			LuaScriptMgr.CheckArgsCount(L, 2);
			System.Collections.Generic.List<EventDelegate> obj = (System.Collections.Generic.List<EventDelegate>)LuaScriptMgr.GetNetObjectSelf(L, 1, "List<EventDelegate>");
			System.Predicate<EventDelegate> arg0 = null;
			LuaTypes funcType = LuaDLL.lua_type(L, 2);
			
			if (funcType != LuaTypes.LUA_TFUNCTION)
			{
				arg0 = (System.Predicate<EventDelegate>)LuaScriptMgr.GetNetObject(L, 2, typeof(System.Predicate<EventDelegate>));
			}
			else
			{
				LuaFunction func = LuaScriptMgr.GetLuaFunction(L, 2);

				// The lambda captures this call's state L and func. Exists invokes it once per
				// element and stops at the first element for which it returns true.
				arg0 = (param0) => 
				{
					// BeginPCall records the stack top, and EndPCall is handed that saved top
					// after each element so repeated calls do not build up the stack.
					int func_param_oldtop = func.BeginPCall();
					LuaScriptMgr.PushObject(L, param0);
					// The 1 is the argument count, so only the element is passed to the Lua
					// function.
					func.PCall(func_param_oldtop, 1);
					object[] objs = func.PopValues(func_param_oldtop);
					func.EndPCall(func_param_oldtop);
					// The first Lua result is cast to Boolean, so the Lua function must return
					// true or false. Any other value, or no value, makes this line throw, and the
					// exception reaches the catch of the callback.
					return (System.Boolean)objs[0];
				};
			}
			
			// An empty list gives false without calling the predicate.
			bool o = obj.Exists(arg0);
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
	static int Find(System.IntPtr L)
	{
		try
		{
			LuaScriptMgr.CheckArgsCount(L, 2);
			System.Collections.Generic.List<EventDelegate> obj = (System.Collections.Generic.List<EventDelegate>)LuaScriptMgr.GetNetObjectSelf(L, 1, "List<EventDelegate>");
			System.Predicate<EventDelegate> arg0 = null;
			LuaTypes funcType = LuaDLL.lua_type(L, 2);
			
			if (funcType != LuaTypes.LUA_TFUNCTION)
			{
				arg0 = (System.Predicate<EventDelegate>)LuaScriptMgr.GetNetObject(L, 2, typeof(System.Predicate<EventDelegate>));
			}
			else
			{
				LuaFunction func = LuaScriptMgr.GetLuaFunction(L, 2);

				arg0 = (param0) => 
				{
					int func_param_oldtop = func.BeginPCall();
					LuaScriptMgr.PushObject(L, param0);
					func.PCall(func_param_oldtop, 1);
					object[] objs = func.PopValues(func_param_oldtop);
					func.EndPCall(func_param_oldtop);
					return (System.Boolean)objs[0];
				};
			}
			
			EventDelegate o = obj.Find(arg0);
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
	static int FindAll(System.IntPtr L)
	{
		try
		{
			LuaScriptMgr.CheckArgsCount(L, 2);
			System.Collections.Generic.List<EventDelegate> obj = (System.Collections.Generic.List<EventDelegate>)LuaScriptMgr.GetNetObjectSelf(L, 1, "List<EventDelegate>");
			System.Predicate<EventDelegate> arg0 = null;
			LuaTypes funcType = LuaDLL.lua_type(L, 2);
			
			if (funcType != LuaTypes.LUA_TFUNCTION)
			{
				arg0 = (System.Predicate<EventDelegate>)LuaScriptMgr.GetNetObject(L, 2, typeof(System.Predicate<EventDelegate>));
			}
			else
			{
				LuaFunction func = LuaScriptMgr.GetLuaFunction(L, 2);

				arg0 = (param0) => 
				{
					int func_param_oldtop = func.BeginPCall();
					LuaScriptMgr.PushObject(L, param0);
					func.PCall(func_param_oldtop, 1);
					object[] objs = func.PopValues(func_param_oldtop);
					func.EndPCall(func_param_oldtop);
					return (System.Boolean)objs[0];
				};
			}
			
			System.Collections.Generic.List<EventDelegate> o = obj.FindAll(arg0);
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
	static int FindIndex(System.IntPtr L)
	{
		int count = LuaDLL.lua_gettop(L);
		
		if (count == 2)
		{
			System.Collections.Generic.List<EventDelegate> obj = (System.Collections.Generic.List<EventDelegate>)LuaScriptMgr.GetNetObjectSelf(L, 1, "List<EventDelegate>");
			System.Predicate<EventDelegate> arg0 = null;
			LuaTypes funcType = LuaDLL.lua_type(L, 2);
			
			if (funcType != LuaTypes.LUA_TFUNCTION)
			{
				arg0 = (System.Predicate<EventDelegate>)LuaScriptMgr.GetNetObject(L, 2, typeof(System.Predicate<EventDelegate>));
			}
			else
			{
				LuaFunction func = LuaScriptMgr.GetLuaFunction(L, 2);

				arg0 = (param0) => 
				{
					int func_param_oldtop = func.BeginPCall();
					LuaScriptMgr.PushObject(L, param0);
					func.PCall(func_param_oldtop, 1);
					object[] objs = func.PopValues(func_param_oldtop);
					func.EndPCall(func_param_oldtop);
					return (System.Boolean)objs[0];
				};
			}
			
			// Returns -1 when no element matches.
			int o = obj.FindIndex(arg0);
			LuaScriptMgr.Push(L, o);
			return 1;
		}
		else if (count == 3)
		{
			System.Collections.Generic.List<EventDelegate> obj = (System.Collections.Generic.List<EventDelegate>)LuaScriptMgr.GetNetObjectSelf(L, 1, "List<EventDelegate>");
			int arg0 = (int)LuaScriptMgr.GetNumber(L, 2);
			System.Predicate<EventDelegate> arg1 = null;
			LuaTypes funcType = LuaDLL.lua_type(L, 3);
			
			if (funcType != LuaTypes.LUA_TFUNCTION)
			{
				arg1 = (System.Predicate<EventDelegate>)LuaScriptMgr.GetNetObject(L, 3, typeof(System.Predicate<EventDelegate>));
			}
			else
			{
				LuaFunction func = LuaScriptMgr.GetLuaFunction(L, 3);

				arg1 = (param0) => 
				{
					int func_param_oldtop = func.BeginPCall();
					LuaScriptMgr.PushObject(L, param0);
					func.PCall(func_param_oldtop, 1);
					object[] objs = func.PopValues(func_param_oldtop);
					func.EndPCall(func_param_oldtop);
					return (System.Boolean)objs[0];
				};
			}
			
			// Searches from arg0 to the end. For example, start 2 on a list of 5 items checks
			// indexes 2, 3 and 4.
			int o = obj.FindIndex(arg0, arg1);
			LuaScriptMgr.Push(L, o);
			return 1;
		}
		else if (count == 4)
		{
			System.Collections.Generic.List<EventDelegate> obj = (System.Collections.Generic.List<EventDelegate>)LuaScriptMgr.GetNetObjectSelf(L, 1, "List<EventDelegate>");
			int arg0 = (int)LuaScriptMgr.GetNumber(L, 2);
			int arg1 = (int)LuaScriptMgr.GetNumber(L, 3);
			System.Predicate<EventDelegate> arg2 = null;
			LuaTypes funcType = LuaDLL.lua_type(L, 4);
			
			if (funcType != LuaTypes.LUA_TFUNCTION)
			{
				arg2 = (System.Predicate<EventDelegate>)LuaScriptMgr.GetNetObject(L, 4, typeof(System.Predicate<EventDelegate>));
			}
			else
			{
				LuaFunction func = LuaScriptMgr.GetLuaFunction(L, 4);

				arg2 = (param0) => 
				{
					int func_param_oldtop = func.BeginPCall();
					LuaScriptMgr.PushObject(L, param0);
					func.PCall(func_param_oldtop, 1);
					object[] objs = func.PopValues(func_param_oldtop);
					func.EndPCall(func_param_oldtop);
					return (System.Boolean)objs[0];
				};
			}
			
			// Checks arg1 elements starting at arg0. A start plus count that runs past Count
			// throws ArgumentOutOfRangeException.
			int o = obj.FindIndex(arg0, arg1, arg2);
			LuaScriptMgr.Push(L, o);
			return 1;
		}
		else
		{
			LuaDLL.luaL_error(L, "invalid arguments to method: List<EventDelegate>.FindIndex");
		}
		
		return 0;
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int FindLast(System.IntPtr L)
	{
		try
		{
			LuaScriptMgr.CheckArgsCount(L, 2);
			System.Collections.Generic.List<EventDelegate> obj = (System.Collections.Generic.List<EventDelegate>)LuaScriptMgr.GetNetObjectSelf(L, 1, "List<EventDelegate>");
			System.Predicate<EventDelegate> arg0 = null;
			LuaTypes funcType = LuaDLL.lua_type(L, 2);
			
			if (funcType != LuaTypes.LUA_TFUNCTION)
			{
				arg0 = (System.Predicate<EventDelegate>)LuaScriptMgr.GetNetObject(L, 2, typeof(System.Predicate<EventDelegate>));
			}
			else
			{
				LuaFunction func = LuaScriptMgr.GetLuaFunction(L, 2);

				arg0 = (param0) => 
				{
					int func_param_oldtop = func.BeginPCall();
					LuaScriptMgr.PushObject(L, param0);
					func.PCall(func_param_oldtop, 1);
					object[] objs = func.PopValues(func_param_oldtop);
					func.EndPCall(func_param_oldtop);
					return (System.Boolean)objs[0];
				};
			}
			
			EventDelegate o = obj.FindLast(arg0);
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
	static int FindLastIndex(System.IntPtr L)
	{
		int count = LuaDLL.lua_gettop(L);
		
		if (count == 2)
		{
			System.Collections.Generic.List<EventDelegate> obj = (System.Collections.Generic.List<EventDelegate>)LuaScriptMgr.GetNetObjectSelf(L, 1, "List<EventDelegate>");
			System.Predicate<EventDelegate> arg0 = null;
			LuaTypes funcType = LuaDLL.lua_type(L, 2);
			
			if (funcType != LuaTypes.LUA_TFUNCTION)
			{
				arg0 = (System.Predicate<EventDelegate>)LuaScriptMgr.GetNetObject(L, 2, typeof(System.Predicate<EventDelegate>));
			}
			else
			{
				LuaFunction func = LuaScriptMgr.GetLuaFunction(L, 2);

				arg0 = (param0) => 
				{
					int func_param_oldtop = func.BeginPCall();
					LuaScriptMgr.PushObject(L, param0);
					func.PCall(func_param_oldtop, 1);
					object[] objs = func.PopValues(func_param_oldtop);
					func.EndPCall(func_param_oldtop);
					return (System.Boolean)objs[0];
				};
			}
			
			int o = obj.FindLastIndex(arg0);
			LuaScriptMgr.Push(L, o);
			return 1;
		}
		else if (count == 3)
		{
			System.Collections.Generic.List<EventDelegate> obj = (System.Collections.Generic.List<EventDelegate>)LuaScriptMgr.GetNetObjectSelf(L, 1, "List<EventDelegate>");
			int arg0 = (int)LuaScriptMgr.GetNumber(L, 2);
			System.Predicate<EventDelegate> arg1 = null;
			LuaTypes funcType = LuaDLL.lua_type(L, 3);
			
			if (funcType != LuaTypes.LUA_TFUNCTION)
			{
				arg1 = (System.Predicate<EventDelegate>)LuaScriptMgr.GetNetObject(L, 3, typeof(System.Predicate<EventDelegate>));
			}
			else
			{
				LuaFunction func = LuaScriptMgr.GetLuaFunction(L, 3);

				arg1 = (param0) => 
				{
					int func_param_oldtop = func.BeginPCall();
					LuaScriptMgr.PushObject(L, param0);
					func.PCall(func_param_oldtop, 1);
					object[] objs = func.PopValues(func_param_oldtop);
					func.EndPCall(func_param_oldtop);
					return (System.Boolean)objs[0];
				};
			}
			
			// Searches from arg0 down to index 0. For example, start 3 checks indexes 3, 2, 1 and
			// 0.
			int o = obj.FindLastIndex(arg0, arg1);
			LuaScriptMgr.Push(L, o);
			return 1;
		}
		else if (count == 4)
		{
			System.Collections.Generic.List<EventDelegate> obj = (System.Collections.Generic.List<EventDelegate>)LuaScriptMgr.GetNetObjectSelf(L, 1, "List<EventDelegate>");
			int arg0 = (int)LuaScriptMgr.GetNumber(L, 2);
			int arg1 = (int)LuaScriptMgr.GetNumber(L, 3);
			System.Predicate<EventDelegate> arg2 = null;
			LuaTypes funcType = LuaDLL.lua_type(L, 4);
			
			if (funcType != LuaTypes.LUA_TFUNCTION)
			{
				arg2 = (System.Predicate<EventDelegate>)LuaScriptMgr.GetNetObject(L, 4, typeof(System.Predicate<EventDelegate>));
			}
			else
			{
				LuaFunction func = LuaScriptMgr.GetLuaFunction(L, 4);

				arg2 = (param0) => 
				{
					int func_param_oldtop = func.BeginPCall();
					LuaScriptMgr.PushObject(L, param0);
					func.PCall(func_param_oldtop, 1);
					object[] objs = func.PopValues(func_param_oldtop);
					func.EndPCall(func_param_oldtop);
					return (System.Boolean)objs[0];
				};
			}
			
			// Checks arg1 elements that end at arg0, going backward: start 5 with count 3 covers
			// indexes 5, 4 and 3.
			int o = obj.FindLastIndex(arg0, arg1, arg2);
			LuaScriptMgr.Push(L, o);
			return 1;
		}
		else
		{
			LuaDLL.luaL_error(L, "invalid arguments to method: List<EventDelegate>.FindLastIndex");
		}
		
		return 0;
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int ForEach(System.IntPtr L)
	{
		try
		{
			LuaScriptMgr.CheckArgsCount(L, 2);
			System.Collections.Generic.List<EventDelegate> obj = (System.Collections.Generic.List<EventDelegate>)LuaScriptMgr.GetNetObjectSelf(L, 1, "List<EventDelegate>");
			System.Action<EventDelegate> arg0 = null;
			LuaTypes funcType = LuaDLL.lua_type(L, 2);
			
			if (funcType != LuaTypes.LUA_TFUNCTION)
			{
				arg0 = (System.Action<EventDelegate>)LuaScriptMgr.GetNetObject(L, 2, typeof(System.Action<EventDelegate>));
			}
			else
			{
				LuaFunction func = LuaScriptMgr.GetLuaFunction(L, 2);

				arg0 = (param0) => 
				{
					int func_param_oldtop = func.BeginPCall();
					LuaScriptMgr.PushObject(L, param0);
					func.PCall(func_param_oldtop, 1);
					// There is no PopValues here because no result is needed. EndPCall is handed
					// the top saved by BeginPCall, which ends the call for this element.
					func.EndPCall(func_param_oldtop);
				};
			}
			
			obj.ForEach(arg0);
			return 0;
		}
		catch(Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetEnumerator(System.IntPtr L)
	{
		try
		{
			LuaScriptMgr.CheckArgsCount(L, 1);
			System.Collections.Generic.List<EventDelegate> obj = (System.Collections.Generic.List<EventDelegate>)LuaScriptMgr.GetNetObjectSelf(L, 1, "List<EventDelegate>");
			System.Collections.Generic.List<EventDelegate>.Enumerator o = obj.GetEnumerator();
			// List's Enumerator is a struct. Casting it to IEnumerator boxes it once, so the
			// script holds a single object whose MoveNext and Current advance together. Once the
			// list is changed, a further MoveNext throws InvalidOperationException.
			LuaScriptMgr.Push(L, (System.Collections.IEnumerator)o);
			return 1;
		}
		catch(Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetRange(System.IntPtr L)
	{
		try
		{
			LuaScriptMgr.CheckArgsCount(L, 3);
			System.Collections.Generic.List<EventDelegate> obj = (System.Collections.Generic.List<EventDelegate>)LuaScriptMgr.GetNetObjectSelf(L, 1, "List<EventDelegate>");
			int arg0 = (int)LuaScriptMgr.GetNumber(L, 2);
			int arg1 = (int)LuaScriptMgr.GetNumber(L, 3);
			System.Collections.Generic.List<EventDelegate> o = obj.GetRange(arg0, arg1);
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
	static int IndexOf(System.IntPtr L)
	{
		int count = LuaDLL.lua_gettop(L);
		
		if (count == 2)
		{
			System.Collections.Generic.List<EventDelegate> obj = (System.Collections.Generic.List<EventDelegate>)LuaScriptMgr.GetNetObjectSelf(L, 1, "List<EventDelegate>");
			EventDelegate arg0 = (EventDelegate)LuaScriptMgr.GetNetObject(L, 2, typeof(EventDelegate));
			int o = obj.IndexOf(arg0);
			LuaScriptMgr.Push(L, o);
			return 1;
		}
		else if (count == 3)
		{
			System.Collections.Generic.List<EventDelegate> obj = (System.Collections.Generic.List<EventDelegate>)LuaScriptMgr.GetNetObjectSelf(L, 1, "List<EventDelegate>");
			EventDelegate arg0 = (EventDelegate)LuaScriptMgr.GetNetObject(L, 2, typeof(EventDelegate));
			int arg1 = (int)LuaScriptMgr.GetNumber(L, 3);
			// Searches forward from arg1 to the end of the list.
			int o = obj.IndexOf(arg0, arg1);
			LuaScriptMgr.Push(L, o);
			return 1;
		}
		else if (count == 4)
		{
			System.Collections.Generic.List<EventDelegate> obj = (System.Collections.Generic.List<EventDelegate>)LuaScriptMgr.GetNetObjectSelf(L, 1, "List<EventDelegate>");
			EventDelegate arg0 = (EventDelegate)LuaScriptMgr.GetNetObject(L, 2, typeof(EventDelegate));
			int arg1 = (int)LuaScriptMgr.GetNumber(L, 3);
			int arg2 = (int)LuaScriptMgr.GetNumber(L, 4);
			int o = obj.IndexOf(arg0, arg1, arg2);
			LuaScriptMgr.Push(L, o);
			return 1;
		}
		else
		{
			LuaDLL.luaL_error(L, "invalid arguments to method: List<EventDelegate>.IndexOf");
		}
		
		return 0;
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Insert(System.IntPtr L)
	{
		try
		{
			LuaScriptMgr.CheckArgsCount(L, 3);
			System.Collections.Generic.List<EventDelegate> obj = (System.Collections.Generic.List<EventDelegate>)LuaScriptMgr.GetNetObjectSelf(L, 1, "List<EventDelegate>");
			int arg0 = (int)LuaScriptMgr.GetNumber(L, 2);
			EventDelegate arg1 = (EventDelegate)LuaScriptMgr.GetNetObject(L, 3, typeof(EventDelegate));
			obj.Insert(arg0, arg1);
			return 0;
		}
		catch(Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int InsertRange(System.IntPtr L)
	{
		try
		{
			LuaScriptMgr.CheckArgsCount(L, 3);
			System.Collections.Generic.List<EventDelegate> obj = (System.Collections.Generic.List<EventDelegate>)LuaScriptMgr.GetNetObjectSelf(L, 1, "List<EventDelegate>");
			int arg0 = (int)LuaScriptMgr.GetNumber(L, 2);
			System.Collections.Generic.IEnumerable<EventDelegate> arg1 = (System.Collections.Generic.IEnumerable<EventDelegate>)LuaScriptMgr.GetNetObject(L, 3, typeof(System.Collections.Generic.IEnumerable<EventDelegate>));
			obj.InsertRange(arg0, arg1);
			return 0;
		}
		catch(Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int LastIndexOf(System.IntPtr L)
	{
		int count = LuaDLL.lua_gettop(L);
		
		if (count == 2)
		{
			System.Collections.Generic.List<EventDelegate> obj = (System.Collections.Generic.List<EventDelegate>)LuaScriptMgr.GetNetObjectSelf(L, 1, "List<EventDelegate>");
			EventDelegate arg0 = (EventDelegate)LuaScriptMgr.GetNetObject(L, 2, typeof(EventDelegate));
			int o = obj.LastIndexOf(arg0);
			LuaScriptMgr.Push(L, o);
			return 1;
		}
		else if (count == 3)
		{
			System.Collections.Generic.List<EventDelegate> obj = (System.Collections.Generic.List<EventDelegate>)LuaScriptMgr.GetNetObjectSelf(L, 1, "List<EventDelegate>");
			EventDelegate arg0 = (EventDelegate)LuaScriptMgr.GetNetObject(L, 2, typeof(EventDelegate));
			int arg1 = (int)LuaScriptMgr.GetNumber(L, 3);
			// Searches from arg1 down to index 0.
			int o = obj.LastIndexOf(arg0, arg1);
			LuaScriptMgr.Push(L, o);
			return 1;
		}
		else if (count == 4)
		{
			System.Collections.Generic.List<EventDelegate> obj = (System.Collections.Generic.List<EventDelegate>)LuaScriptMgr.GetNetObjectSelf(L, 1, "List<EventDelegate>");
			EventDelegate arg0 = (EventDelegate)LuaScriptMgr.GetNetObject(L, 2, typeof(EventDelegate));
			int arg1 = (int)LuaScriptMgr.GetNumber(L, 3);
			int arg2 = (int)LuaScriptMgr.GetNumber(L, 4);
			// Covers arg2 elements that end at arg1, so start 4 with count 2 checks indexes 4 and
			// 3.
			int o = obj.LastIndexOf(arg0, arg1, arg2);
			LuaScriptMgr.Push(L, o);
			return 1;
		}
		else
		{
			LuaDLL.luaL_error(L, "invalid arguments to method: List<EventDelegate>.LastIndexOf");
		}
		
		return 0;
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Remove(System.IntPtr L)
	{
		try
		{
			LuaScriptMgr.CheckArgsCount(L, 2);
			System.Collections.Generic.List<EventDelegate> obj = (System.Collections.Generic.List<EventDelegate>)LuaScriptMgr.GetNetObjectSelf(L, 1, "List<EventDelegate>");
			EventDelegate arg0 = (EventDelegate)LuaScriptMgr.GetNetObject(L, 2, typeof(EventDelegate));
			bool o = obj.Remove(arg0);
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
	static int RemoveAll(System.IntPtr L)
	{
		try
		{
			LuaScriptMgr.CheckArgsCount(L, 2);
			System.Collections.Generic.List<EventDelegate> obj = (System.Collections.Generic.List<EventDelegate>)LuaScriptMgr.GetNetObjectSelf(L, 1, "List<EventDelegate>");
			System.Predicate<EventDelegate> arg0 = null;
			LuaTypes funcType = LuaDLL.lua_type(L, 2);
			
			if (funcType != LuaTypes.LUA_TFUNCTION)
			{
				arg0 = (System.Predicate<EventDelegate>)LuaScriptMgr.GetNetObject(L, 2, typeof(System.Predicate<EventDelegate>));
			}
			else
			{
				LuaFunction func = LuaScriptMgr.GetLuaFunction(L, 2);

				arg0 = (param0) => 
				{
					int func_param_oldtop = func.BeginPCall();
					LuaScriptMgr.PushObject(L, param0);
					func.PCall(func_param_oldtop, 1);
					object[] objs = func.PopValues(func_param_oldtop);
					func.EndPCall(func_param_oldtop);
					return (System.Boolean)objs[0];
				};
			}
			
			int o = obj.RemoveAll(arg0);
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
	static int RemoveAt(System.IntPtr L)
	{
		try
		{
			LuaScriptMgr.CheckArgsCount(L, 2);
			System.Collections.Generic.List<EventDelegate> obj = (System.Collections.Generic.List<EventDelegate>)LuaScriptMgr.GetNetObjectSelf(L, 1, "List<EventDelegate>");
			int arg0 = (int)LuaScriptMgr.GetNumber(L, 2);
			obj.RemoveAt(arg0);
			return 0;
		}
		catch(Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int RemoveRange(System.IntPtr L)
	{
		try
		{
			LuaScriptMgr.CheckArgsCount(L, 3);
			System.Collections.Generic.List<EventDelegate> obj = (System.Collections.Generic.List<EventDelegate>)LuaScriptMgr.GetNetObjectSelf(L, 1, "List<EventDelegate>");
			int arg0 = (int)LuaScriptMgr.GetNumber(L, 2);
			int arg1 = (int)LuaScriptMgr.GetNumber(L, 3);
			obj.RemoveRange(arg0, arg1);
			return 0;
		}
		catch(Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Reverse(System.IntPtr L)
	{
		int count = LuaDLL.lua_gettop(L);
		
		if (count == 1)
		{
			System.Collections.Generic.List<EventDelegate> obj = (System.Collections.Generic.List<EventDelegate>)LuaScriptMgr.GetNetObjectSelf(L, 1, "List<EventDelegate>");
			obj.Reverse();
			return 0;
		}
		else if (count == 3)
		{
			System.Collections.Generic.List<EventDelegate> obj = (System.Collections.Generic.List<EventDelegate>)LuaScriptMgr.GetNetObjectSelf(L, 1, "List<EventDelegate>");
			int arg0 = (int)LuaScriptMgr.GetNumber(L, 2);
			int arg1 = (int)LuaScriptMgr.GetNumber(L, 3);
			obj.Reverse(arg0, arg1);
			return 0;
		}
		else
		{
			LuaDLL.luaL_error(L, "invalid arguments to method: List<EventDelegate>.Reverse");
		}
		
		return 0;
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Sort(System.IntPtr L)
	{
		int count = LuaDLL.lua_gettop(L);
		
		if (count == 1)
		{
			System.Collections.Generic.List<EventDelegate> obj = (System.Collections.Generic.List<EventDelegate>)LuaScriptMgr.GetNetObjectSelf(L, 1, "List<EventDelegate>");
			// Without a comparer, List uses Comparer of EventDelegate's default. It throws
			// InvalidOperationException if EventDelegate provides no comparable implementation.
			obj.Sort();
			return 0;
		}
		else if (count == 2 && LuaScriptMgr.CheckTypes(L, 1, typeof(System.Collections.Generic.List<EventDelegate>), typeof(System.Comparison<EventDelegate>)))
		{
			System.Collections.Generic.List<EventDelegate> obj = (System.Collections.Generic.List<EventDelegate>)LuaScriptMgr.GetNetObjectSelf(L, 1, "List<EventDelegate>");
			System.Comparison<EventDelegate> arg0 = null;
			LuaTypes funcType = LuaDLL.lua_type(L, 2);
			
			if (funcType != LuaTypes.LUA_TFUNCTION)
			{
				arg0 = (System.Comparison<EventDelegate>)LuaScriptMgr.GetLuaObject(L, 2);
			}
			else
			{
				LuaFunction func = LuaScriptMgr.GetLuaFunction(L, 2);

				arg0 = (param0, param1) => 
				{
					int func_param_oldtop = func.BeginPCall();
					LuaScriptMgr.PushObject(L, param0);
					LuaScriptMgr.PushObject(L, param1);
					// Both elements are passed, so the Lua function receives (a, b). It should
					// return a negative number, zero or a positive number.
					func.PCall(func_param_oldtop, 2);
					object[] objs = func.PopValues(func_param_oldtop);
					func.EndPCall(func_param_oldtop);
					// The Lua result is read as a Double and reduced to its sign: 3.5 becomes 1,
					// -0.2 becomes -1 and 0 stays 0. A boolean or nil result makes the cast throw.
					return Math.Sign((System.Double)objs[0]);
				};
			}
			
			obj.Sort(arg0);
			return 0;
		}
		else if (count == 2 && LuaScriptMgr.CheckTypes(L, 1, typeof(System.Collections.Generic.List<EventDelegate>), typeof(System.Collections.Generic.IComparer<EventDelegate>)))
		{
			System.Collections.Generic.List<EventDelegate> obj = (System.Collections.Generic.List<EventDelegate>)LuaScriptMgr.GetNetObjectSelf(L, 1, "List<EventDelegate>");
			// Taken when slot 2 passes the IComparer check. The comparer is fetched with
			// GetLuaObject and used as it is.
			System.Collections.Generic.IComparer<EventDelegate> arg0 = (System.Collections.Generic.IComparer<EventDelegate>)LuaScriptMgr.GetLuaObject(L, 2);
			obj.Sort(arg0);
			return 0;
		}
		else if (count == 4)
		{
			System.Collections.Generic.List<EventDelegate> obj = (System.Collections.Generic.List<EventDelegate>)LuaScriptMgr.GetNetObjectSelf(L, 1, "List<EventDelegate>");
			int arg0 = (int)LuaScriptMgr.GetNumber(L, 2);
			int arg1 = (int)LuaScriptMgr.GetNumber(L, 3);
			System.Collections.Generic.IComparer<EventDelegate> arg2 = (System.Collections.Generic.IComparer<EventDelegate>)LuaScriptMgr.GetNetObject(L, 4, typeof(System.Collections.Generic.IComparer<EventDelegate>));
			// Sorts arg1 elements starting at arg0 with the comparer. Elements outside that
			// section keep their places.
			obj.Sort(arg0, arg1, arg2);
			return 0;
		}
		else
		{
			LuaDLL.luaL_error(L, "invalid arguments to method: List<EventDelegate>.Sort");
		}
		
		return 0;
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int ToArray(System.IntPtr L)
	{
		try
		{
			LuaScriptMgr.CheckArgsCount(L, 1);
			System.Collections.Generic.List<EventDelegate> obj = (System.Collections.Generic.List<EventDelegate>)LuaScriptMgr.GetNetObjectSelf(L, 1, "List<EventDelegate>");
			EventDelegate[] o = obj.ToArray();
			LuaScriptMgr.PushArray(L, o);
			return 1;
		}
		catch(Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int TrimExcess(System.IntPtr L)
	{
		try
		{
			LuaScriptMgr.CheckArgsCount(L, 1);
			System.Collections.Generic.List<EventDelegate> obj = (System.Collections.Generic.List<EventDelegate>)LuaScriptMgr.GetNetObjectSelf(L, 1, "List<EventDelegate>");
			obj.TrimExcess();
			return 0;
		}
		catch(Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int TrueForAll(System.IntPtr L)
	{
		try
		{
			LuaScriptMgr.CheckArgsCount(L, 2);
			System.Collections.Generic.List<EventDelegate> obj = (System.Collections.Generic.List<EventDelegate>)LuaScriptMgr.GetNetObjectSelf(L, 1, "List<EventDelegate>");
			System.Predicate<EventDelegate> arg0 = null;
			LuaTypes funcType = LuaDLL.lua_type(L, 2);
			
			if (funcType != LuaTypes.LUA_TFUNCTION)
			{
				arg0 = (System.Predicate<EventDelegate>)LuaScriptMgr.GetNetObject(L, 2, typeof(System.Predicate<EventDelegate>));
			}
			else
			{
				LuaFunction func = LuaScriptMgr.GetLuaFunction(L, 2);

				arg0 = (param0) => 
				{
					int func_param_oldtop = func.BeginPCall();
					LuaScriptMgr.PushObject(L, param0);
					func.PCall(func_param_oldtop, 1);
					object[] objs = func.PopValues(func_param_oldtop);
					func.EndPCall(func_param_oldtop);
					return (System.Boolean)objs[0];
				};
			}
			
			bool o = obj.TrueForAll(arg0);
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
	static int get_Item(System.IntPtr L)
	{
		try
		{
			LuaScriptMgr.CheckArgsCount(L, 2);
			System.Collections.Generic.List<EventDelegate> obj = (System.Collections.Generic.List<EventDelegate>)LuaScriptMgr.GetNetObjectSelf(L, 1, "List<EventDelegate>");
			int arg0 = (int)LuaScriptMgr.GetNumber(L, 2);
			EventDelegate o = obj[arg0];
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
	static int set_Item(System.IntPtr L)
	{
		try
		{
			LuaScriptMgr.CheckArgsCount(L, 3);
			System.Collections.Generic.List<EventDelegate> obj = (System.Collections.Generic.List<EventDelegate>)LuaScriptMgr.GetNetObjectSelf(L, 1, "List<EventDelegate>");
			int arg0 = (int)LuaScriptMgr.GetNumber(L, 2);
			EventDelegate arg1 = (EventDelegate)LuaScriptMgr.GetNetObject(L, 3, typeof(EventDelegate));
			obj[arg0] = arg1;
			return 0;
		}
		catch(Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}
}
