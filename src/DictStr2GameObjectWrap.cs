/*
 * Exposes Dictionary<string, GameObject> to Lua scripts under the name DictStr2GameObject.
 * Register gives LuaScriptMgr a table of static method callbacks and a table of read-only property
 * getters. Each callback reads its arguments from the Lua stack, with the receiver at index 1,
 * calls the matching dictionary member, pushes any results back and returns how many values it
 * pushed. Every callback except the constructor catches exceptions and stores them with
 * SetPendingException rather than letting them escape into native code, returning 0 with nothing
 * pushed. Lua code can reach these members only after Register has run for the Lua state.
 */
using System;
using LuaInterface;

public class DictStr2GameObjectWrap
{
	/// <summary>
	/// Binds the Lua-visible names to the static callbacks below, then registers them as one
	/// library tied to the closed generic dictionary type, with System.Object given as the base
	/// type.
	/// </summary>
	public static void Register(IntPtr L)
	{
		// The first string of each entry is the name Lua scripts call; "New" maps to the
		// constructor dispatcher rather than to a dictionary member.
		LuaMethod[] regs = new LuaMethod[]
		{
			new LuaMethod("get_Item", get_Item),
			new LuaMethod("set_Item", set_Item),
			new LuaMethod("Add", Add),
			new LuaMethod("Clear", Clear),
			new LuaMethod("ContainsKey", ContainsKey),
			new LuaMethod("ContainsValue", ContainsValue),
			new LuaMethod("GetObjectData", GetObjectData),
			new LuaMethod("OnDeserialization", OnDeserialization),
			new LuaMethod("Remove", Remove),
			new LuaMethod("TryGetValue", TryGetValue),
			new LuaMethod("GetEnumerator", GetEnumerator),
			new LuaMethod("New", _CreateDictStr2GameObject),
			new LuaMethod("GetClassType", GetClassType),
		};

		// Each property is given a getter and a null setter, so no setter callback is registered
		// for these properties.
		LuaField[] fields = new LuaField[]
		{
			new LuaField("Count", get_Count, null),
			new LuaField("Comparer", get_Comparer, null),
			new LuaField("Keys", get_Keys, null),
			new LuaField("Values", get_Values, null),
		};

		// The library name is the string Lua scripts use, while the Type argument links pushed
		// dictionary instances to this method table.
		LuaScriptMgr.RegisterLib(L, "DictStr2GameObject", typeof(System.Collections.Generic.Dictionary<string, UnityEngine.GameObject>), regs, fields, typeof(System.Object));
	}

	/// <summary>
	/// The attribute marks the static method as a native-callable callback, which ahead-of-time
	/// compiled Mono builds need so the Lua runtime can call back into managed code.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int _CreateDictStr2GameObject(IntPtr L)
	{
		// The number of arguments on the Lua stack decides which constructor overload is used.
		int count = LuaDLL.lua_gettop(L);

		if (count == 0)
		{
			System.Collections.Generic.Dictionary<string, UnityEngine.GameObject> obj = new System.Collections.Generic.Dictionary<string, UnityEngine.GameObject>();
			LuaScriptMgr.PushObject(L, obj);
			return 1;
		}
		else if (count == 1 && LuaScriptMgr.CheckTypes(L, 1, typeof(int)))
		{
			// The cast truncates toward zero, so New(10.9) creates a dictionary with capacity 10.
			int arg0 = (int)LuaScriptMgr.GetNumber(L, 1);
			System.Collections.Generic.Dictionary<string, UnityEngine.GameObject> obj = new System.Collections.Generic.Dictionary<string, UnityEngine.GameObject>(arg0);
			LuaScriptMgr.PushObject(L, obj);
			return 1;
		}
		else if (count == 1 && LuaScriptMgr.CheckTypes(L, 1, typeof(System.Collections.Generic.IDictionary<System.String ,UnityEngine.GameObject>)))
		{
			System.Collections.Generic.IDictionary<string,UnityEngine.GameObject> arg0 = (System.Collections.Generic.IDictionary<string,UnityEngine.GameObject>)LuaScriptMgr.GetNetObject(L, 1, typeof(System.Collections.Generic.IDictionary<string,UnityEngine.GameObject>));
			System.Collections.Generic.Dictionary<string, UnityEngine.GameObject> obj = new System.Collections.Generic.Dictionary<string, UnityEngine.GameObject>(arg0);
			LuaScriptMgr.PushObject(L, obj);
			return 1;
		}
		else if (count == 1 && LuaScriptMgr.CheckTypes(L, 1, typeof(System.Collections.Generic.IEqualityComparer<System.String>)))
		{
			System.Collections.Generic.IEqualityComparer<string> arg0 = (System.Collections.Generic.IEqualityComparer<string>)LuaScriptMgr.GetNetObject(L, 1, typeof(System.Collections.Generic.IEqualityComparer<string>));
			System.Collections.Generic.Dictionary<string, UnityEngine.GameObject> obj = new System.Collections.Generic.Dictionary<string, UnityEngine.GameObject>(arg0);
			LuaScriptMgr.PushObject(L, obj);
			return 1;
		}
		else if (count == 2 && LuaScriptMgr.CheckTypes(L, 1, typeof(int), typeof(System.Collections.Generic.IEqualityComparer<System.String>)))
		{
			int arg0 = (int)LuaScriptMgr.GetNumber(L, 1);
			System.Collections.Generic.IEqualityComparer<string> arg1 = (System.Collections.Generic.IEqualityComparer<string>)LuaScriptMgr.GetNetObject(L, 2, typeof(System.Collections.Generic.IEqualityComparer<string>));
			System.Collections.Generic.Dictionary<string, UnityEngine.GameObject> obj = new System.Collections.Generic.Dictionary<string, UnityEngine.GameObject>(arg0, arg1);
			LuaScriptMgr.PushObject(L, obj);
			return 1;
		}
		else if (count == 2 && LuaScriptMgr.CheckTypes(L, 1, typeof(System.Collections.Generic.IDictionary<System.String ,UnityEngine.GameObject>), typeof(System.Collections.Generic.IEqualityComparer<System.String>)))
		{
			System.Collections.Generic.IDictionary<string,UnityEngine.GameObject> arg0 = (System.Collections.Generic.IDictionary<string,UnityEngine.GameObject>)LuaScriptMgr.GetNetObject(L, 1, typeof(System.Collections.Generic.IDictionary<string,UnityEngine.GameObject>));
			System.Collections.Generic.IEqualityComparer<string> arg1 = (System.Collections.Generic.IEqualityComparer<string>)LuaScriptMgr.GetNetObject(L, 2, typeof(System.Collections.Generic.IEqualityComparer<string>));
			System.Collections.Generic.Dictionary<string, UnityEngine.GameObject> obj = new System.Collections.Generic.Dictionary<string, UnityEngine.GameObject>(arg0, arg1);
			LuaScriptMgr.PushObject(L, obj);
			return 1;
		}
		else
		{
			LuaDLL.luaL_error(L, "invalid arguments to method: Dictionary<string,GameObject>.New");
		}

		// Reached only if luaL_error returns. Under normal Lua error handling it does not, so this
		// line only gives the method a return path.
		return 0;
	}

	/// <summary>
	/// Returns the System.Type of the wrapped dictionary, read from the static field below.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetClassType(IntPtr L)
	{
		LuaScriptMgr.Push(L, classType);
		return 1;
	}

	/// <summary>
	/// A static field initializer runs before the class's static methods are first used, so
	/// GetClassType never sees this field unset even though it is declared later.
	/// </summary>
	static Type classType = typeof(System.Collections.Generic.Dictionary<string, UnityEngine.GameObject>);

	/// <summary>
	/// Getter for Count. This getter and the three after it follow the same pattern: fetch the
	/// receiver, report a Lua error if it is missing, then push the property value.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_Count(IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaScriptMgr.GetLuaObject(L, 1);
			// If the object at index 1 is not this dictionary type, the cast throws
			// InvalidCastException, which the catch block turns into a pending exception.
			System.Collections.Generic.Dictionary<string, UnityEngine.GameObject> obj = (System.Collections.Generic.Dictionary<string, UnityEngine.GameObject>)o;

			if (obj == null)
			{
				LuaTypes types = LuaDLL.lua_type(L, 1);

				// A Lua table in the receiver slot means the member was looked up on a plain table
				// rather than a wrapped dictionary, so the error names an unknown member instead
				// of a nil value.
				if (types == LuaTypes.LUA_TTABLE)
				{
					LuaDLL.luaL_error(L, "unknown member name Count");
				}
				else
				{
					LuaDLL.luaL_error(L, "attempt to index Count on a nil value");
				}
			}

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
	static int get_Comparer(IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaScriptMgr.GetLuaObject(L, 1);
			System.Collections.Generic.Dictionary<string, UnityEngine.GameObject> obj = (System.Collections.Generic.Dictionary<string, UnityEngine.GameObject>)o;

			if (obj == null)
			{
				LuaTypes types = LuaDLL.lua_type(L, 1);

				if (types == LuaTypes.LUA_TTABLE)
				{
					LuaDLL.luaL_error(L, "unknown member name Comparer");
				}
				else
				{
					LuaDLL.luaL_error(L, "attempt to index Comparer on a nil value");
				}
			}

			// The comparer is pushed as a general object, so Lua receives the comparer instance
			// the dictionary is using.
			LuaScriptMgr.PushObject(L, obj.Comparer);
			return 1;
		}
		catch(Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e); 
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_Keys(IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaScriptMgr.GetLuaObject(L, 1);
			System.Collections.Generic.Dictionary<string, UnityEngine.GameObject> obj = (System.Collections.Generic.Dictionary<string, UnityEngine.GameObject>)o;

			if (obj == null)
			{
				LuaTypes types = LuaDLL.lua_type(L, 1);

				if (types == LuaTypes.LUA_TTABLE)
				{
					LuaDLL.luaL_error(L, "unknown member name Keys");
				}
				else
				{
					LuaDLL.luaL_error(L, "attempt to index Keys on a nil value");
				}
			}

			// Pushes the dictionary's key collection object rather than a Lua table of keys.
			LuaScriptMgr.PushObject(L, obj.Keys);
			return 1;
		}
		catch(Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e); 
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_Values(IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaScriptMgr.GetLuaObject(L, 1);
			System.Collections.Generic.Dictionary<string, UnityEngine.GameObject> obj = (System.Collections.Generic.Dictionary<string, UnityEngine.GameObject>)o;

			if (obj == null)
			{
				LuaTypes types = LuaDLL.lua_type(L, 1);

				if (types == LuaTypes.LUA_TTABLE)
				{
					LuaDLL.luaL_error(L, "unknown member name Values");
				}
				else
				{
					LuaDLL.luaL_error(L, "attempt to index Values on a nil value");
				}
			}

			// Pushes the dictionary's value collection object rather than a Lua table of values.
			LuaScriptMgr.PushObject(L, obj.Values);
			return 1;
		}
		catch(Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e); 
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_Item(IntPtr L)
	{
		try
		{
			// Exactly two stack values are required: the dictionary and the key.
			LuaScriptMgr.CheckArgsCount(L, 2);
			System.Collections.Generic.Dictionary<string, UnityEngine.GameObject> obj = (System.Collections.Generic.Dictionary<string, UnityEngine.GameObject>)LuaScriptMgr.GetNetObjectSelf(L, 1, "Dictionary<string,GameObject>");
			string arg0 = LuaScriptMgr.GetLuaString(L, 2);
			// The indexer throws KeyNotFoundException for a missing key and ArgumentNullException
			// for a null key. Either ends in the catch block, so Lua callers that need a soft miss
			// should use TryGetValue.
			UnityEngine.GameObject o = obj[arg0];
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
	static int set_Item(IntPtr L)
	{
		try
		{
			// Requires three stack values: the dictionary, the key and the GameObject.
			LuaScriptMgr.CheckArgsCount(L, 3);
			System.Collections.Generic.Dictionary<string, UnityEngine.GameObject> obj = (System.Collections.Generic.Dictionary<string, UnityEngine.GameObject>)LuaScriptMgr.GetNetObjectSelf(L, 1, "Dictionary<string,GameObject>");
			string arg0 = LuaScriptMgr.GetLuaString(L, 2);
			UnityEngine.GameObject arg1 = (UnityEngine.GameObject)LuaScriptMgr.GetUnityObject(L, 3, typeof(UnityEngine.GameObject));
			// Assigning through the indexer adds the key or overwrites an existing entry; it never
			// fails on a duplicate key, unlike Add.
			obj[arg0] = arg1;
			// Nothing is pushed, so Lua sees no return values.
			return 0;
		}
		catch(Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e); 
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Add(IntPtr L)
	{
		try
		{
			LuaScriptMgr.CheckArgsCount(L, 3);
			System.Collections.Generic.Dictionary<string, UnityEngine.GameObject> obj = (System.Collections.Generic.Dictionary<string, UnityEngine.GameObject>)LuaScriptMgr.GetNetObjectSelf(L, 1, "Dictionary<string,GameObject>");
			string arg0 = LuaScriptMgr.GetLuaString(L, 2);
			UnityEngine.GameObject arg1 = (UnityEngine.GameObject)LuaScriptMgr.GetUnityObject(L, 3, typeof(UnityEngine.GameObject));
			// Throws ArgumentException if the key already exists; the exception is turned into a
			// pending exception and the existing entry stays unchanged.
			obj.Add(arg0, arg1);
			return 0;
		}
		catch(Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e); 
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Clear(IntPtr L)
	{
		try
		{
			LuaScriptMgr.CheckArgsCount(L, 1);
			System.Collections.Generic.Dictionary<string, UnityEngine.GameObject> obj = (System.Collections.Generic.Dictionary<string, UnityEngine.GameObject>)LuaScriptMgr.GetNetObjectSelf(L, 1, "Dictionary<string,GameObject>");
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
	static int ContainsKey(IntPtr L)
	{
		try
		{
			LuaScriptMgr.CheckArgsCount(L, 2);
			System.Collections.Generic.Dictionary<string, UnityEngine.GameObject> obj = (System.Collections.Generic.Dictionary<string, UnityEngine.GameObject>)LuaScriptMgr.GetNetObjectSelf(L, 1, "Dictionary<string,GameObject>");
			string arg0 = LuaScriptMgr.GetLuaString(L, 2);
			// Pushes a Lua boolean; a null key throws inside ContainsKey and is handled by the
			// catch block.
			bool o = obj.ContainsKey(arg0);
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
	static int ContainsValue(IntPtr L)
	{
		try
		{
			LuaScriptMgr.CheckArgsCount(L, 2);
			System.Collections.Generic.Dictionary<string, UnityEngine.GameObject> obj = (System.Collections.Generic.Dictionary<string, UnityEngine.GameObject>)LuaScriptMgr.GetNetObjectSelf(L, 1, "Dictionary<string,GameObject>");
			UnityEngine.GameObject arg0 = (UnityEngine.GameObject)LuaScriptMgr.GetUnityObject(L, 2, typeof(UnityEngine.GameObject));
			// Compares the given GameObject against the stored values using the dictionary's
			// default value equality.
			bool o = obj.ContainsValue(arg0);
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
	static int GetObjectData(IntPtr L)
	{
		try
		{
			LuaScriptMgr.CheckArgsCount(L, 3);
			System.Collections.Generic.Dictionary<string, UnityEngine.GameObject> obj = (System.Collections.Generic.Dictionary<string, UnityEngine.GameObject>)LuaScriptMgr.GetNetObjectSelf(L, 1, "Dictionary<string,GameObject>");
			// Both serialization arguments are fetched as .NET objects from stack slots 2 and 3
			// and passed unchanged to the dictionary's own serialization method.
			System.Runtime.Serialization.SerializationInfo arg0 = (System.Runtime.Serialization.SerializationInfo)LuaScriptMgr.GetNetObject(L, 2, typeof(System.Runtime.Serialization.SerializationInfo));
			System.Runtime.Serialization.StreamingContext arg1 = (System.Runtime.Serialization.StreamingContext)LuaScriptMgr.GetNetObject(L, 3, typeof(System.Runtime.Serialization.StreamingContext));
			obj.GetObjectData(arg0, arg1);
			return 0;
		}
		catch(Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e); 
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int OnDeserialization(IntPtr L)
	{
		try
		{
			LuaScriptMgr.CheckArgsCount(L, 2);
			System.Collections.Generic.Dictionary<string, UnityEngine.GameObject> obj = (System.Collections.Generic.Dictionary<string, UnityEngine.GameObject>)LuaScriptMgr.GetNetObjectSelf(L, 1, "Dictionary<string,GameObject>");
			// Any Lua value is accepted as the sender argument.
			object arg0 = LuaScriptMgr.GetVarObject(L, 2);
			obj.OnDeserialization(arg0);
			return 0;
		}
		catch(Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e); 
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Remove(IntPtr L)
	{
		try
		{
			LuaScriptMgr.CheckArgsCount(L, 2);
			System.Collections.Generic.Dictionary<string, UnityEngine.GameObject> obj = (System.Collections.Generic.Dictionary<string, UnityEngine.GameObject>)LuaScriptMgr.GetNetObjectSelf(L, 1, "Dictionary<string,GameObject>");
			string arg0 = LuaScriptMgr.GetLuaString(L, 2);
			// Pushes true when an entry was removed and false when the key was absent; a missing
			// key is not an error here.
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
	static int TryGetValue(IntPtr L)
	{
		try
		{
			// Three stack values are required even though the third is never read. Lua callers
			// must pass a placeholder for the out parameter, for example d:TryGetValue("k", nil).
			LuaScriptMgr.CheckArgsCount(L, 3);
			System.Collections.Generic.Dictionary<string, UnityEngine.GameObject> obj = (System.Collections.Generic.Dictionary<string, UnityEngine.GameObject>)LuaScriptMgr.GetNetObjectSelf(L, 1, "Dictionary<string,GameObject>");
			string arg0 = LuaScriptMgr.GetLuaString(L, 2);
			UnityEngine.GameObject arg1;
			// When the key is missing, arg1 is the default value for GameObject, which is null.
			bool o = obj.TryGetValue(arg0, out arg1);
			// Two results are pushed in order: the found flag, then the value (null when not
			// found). This matches the return count of 2.
			LuaScriptMgr.Push(L, o);
			LuaScriptMgr.Push(L, arg1);
			return 2;
		}
		catch(Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e); 
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetEnumerator(IntPtr L)
	{
		try
		{
			LuaScriptMgr.CheckArgsCount(L, 1);
			System.Collections.Generic.Dictionary<string, UnityEngine.GameObject> obj = (System.Collections.Generic.Dictionary<string, UnityEngine.GameObject>)LuaScriptMgr.GetNetObjectSelf(L, 1, "Dictionary<string,GameObject>");
			// Dictionary's enumerator is a struct.
			System.Collections.Generic.Dictionary<string, UnityEngine.GameObject>.Enumerator o = obj.GetEnumerator();
			// Casting to IEnumerator boxes the struct, so Lua holds one boxed enumerator whose
			// MoveNext advances shared state. Changing the dictionary while enumerating makes
			// later MoveNext calls throw.
			LuaScriptMgr.Push(L, (System.Collections.IEnumerator)o);
			return 1;
		}
		catch(Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e); 
			return 0;
		}
	}
}
