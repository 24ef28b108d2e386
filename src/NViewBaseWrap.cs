/*
 * Makes NViewBase instances usable from Lua under the name NViewBase, with
 * UnityEngine.MonoBehaviour given as the base type. Register publishes three instance methods, an
 * __eq metamethod and five properties: three read-write and two read-only. Each get_ and set_
 * callback takes the target object from stack slot 1 and raises a Lua error when that object
 * resolves to null, then reads or writes the member. Method callbacks take self from slot 1 and
 * their arguments after it. Exceptions are recorded as pending on the script manager, and no
 * result is pushed.
 */
using System;
using LuaInterface;

public class NViewBaseWrap
{
	public static void Register(IntPtr L)
	{
		LuaMethod[] regs = new LuaMethod[]
		{
			new LuaMethod("Push", Push),
			new LuaMethod("PushOfPanelData", PushOfPanelData),
			new LuaMethod("ValueOfPanelDataObject", ValueOfPanelDataObject),
			new LuaMethod("New", _CreateNViewBase),
			new LuaMethod("GetClassType", GetClassType),
			new LuaMethod("__eq", Lua_Eq),
		};

		// Each entry pairs a Lua-visible name with a getter and a setter. A null setter, as for
		// TreeRoot and Active, leaves that property without a write callback.
		LuaField[] fields = new LuaField[]
		{
			new LuaField("treeRoot", get_treeRoot, set_treeRoot),
			new LuaField("forestTree", get_forestTree, set_forestTree),
			new LuaField("_OpenSoundEffect", get__OpenSoundEffect, set__OpenSoundEffect),
			new LuaField("TreeRoot", get_TreeRoot, null),
			new LuaField("Active", get_Active, null),
		};

		LuaScriptMgr.RegisterLib(L, "NViewBase", typeof(NViewBase), regs, fields, typeof(UnityEngine.MonoBehaviour));
	}

	/// <summary>
	/// Cached once so that GetClassType pushes the same Type object on every call.
	/// </summary>
	static Type classType = typeof(NViewBase);

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int _CreateNViewBase(IntPtr L)
	{
		// Bound to New, this raises a Lua error so that scripts cannot construct an NViewBase.
		LuaDLL.luaL_error(L, "NViewBase class does not have a constructor function");
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetClassType(IntPtr L)
	{
		LuaScriptMgr.Push(L, classType);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_treeRoot(IntPtr L)
	{
		object o = null;

		try
		{
			// Slot 1 holds the object being indexed.
			o = LuaScriptMgr.GetLuaObject(L, 1);
			NViewBase obj = (NViewBase)o;

			// A null object produces one of two messages. If slot 1 is a table, the member name is
			// unknown; for any other value, the script indexed nil.
			if (obj == null)
			{
				LuaTypes types = LuaDLL.lua_type(L, 1);

				if (types == LuaTypes.LUA_TTABLE)
				{
					LuaDLL.luaL_error(L, "unknown member name treeRoot");
				}
				else
				{
					LuaDLL.luaL_error(L, "attempt to index treeRoot on a nil value");
				}
			}


			LuaScriptMgr.Push(L, obj.treeRoot);
			return 1;
		}
		catch (Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_forestTree(IntPtr L)
	{
		object o = null;

		try
		{
			// Same null handling as get_treeRoot; only the member name in the messages differs.
			o = LuaScriptMgr.GetLuaObject(L, 1);
			NViewBase obj = (NViewBase)o;

			if (obj == null)
			{
				LuaTypes types = LuaDLL.lua_type(L, 1);

				if (types == LuaTypes.LUA_TTABLE)
				{
					LuaDLL.luaL_error(L, "unknown member name forestTree");
				}
				else
				{
					LuaDLL.luaL_error(L, "attempt to index forestTree on a nil value");
				}
			}


			LuaScriptMgr.Push(L, obj.forestTree);
			return 1;
		}
		catch (Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get__OpenSoundEffect(IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaScriptMgr.GetLuaObject(L, 1);
			NViewBase obj = (NViewBase)o;

			if (obj == null)
			{
				LuaTypes types = LuaDLL.lua_type(L, 1);

				if (types == LuaTypes.LUA_TTABLE)
				{
					LuaDLL.luaL_error(L, "unknown member name _OpenSoundEffect");
				}
				else
				{
					LuaDLL.luaL_error(L, "attempt to index _OpenSoundEffect on a nil value");
				}
			}


			LuaScriptMgr.Push(L, obj._OpenSoundEffect);
			return 1;
		}
		catch (Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_TreeRoot(IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaScriptMgr.GetLuaObject(L, 1);
			NViewBase obj = (NViewBase)o;

			if (obj == null)
			{
				LuaTypes types = LuaDLL.lua_type(L, 1);

				if (types == LuaTypes.LUA_TTABLE)
				{
					LuaDLL.luaL_error(L, "unknown member name TreeRoot");
				}
				else
				{
					LuaDLL.luaL_error(L, "attempt to index TreeRoot on a nil value");
				}
			}


			// TreeRoot with a capital T is a separate member from the writable treeRoot field, and
			// it is registered without a setter.
			LuaScriptMgr.Push(L, obj.TreeRoot);
			return 1;
		}
		catch (Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_Active(IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaScriptMgr.GetLuaObject(L, 1);
			NViewBase obj = (NViewBase)o;

			if (obj == null)
			{
				LuaTypes types = LuaDLL.lua_type(L, 1);

				if (types == LuaTypes.LUA_TTABLE)
				{
					LuaDLL.luaL_error(L, "unknown member name Active");
				}
				else
				{
					LuaDLL.luaL_error(L, "attempt to index Active on a nil value");
				}
			}


			// Active is also read-only from Lua, because its registration has no setter.
			LuaScriptMgr.Push(L, obj.Active);
			return 1;
		}
		catch (Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_treeRoot(IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaScriptMgr.GetLuaObject(L, 1);
			NViewBase obj = (NViewBase)o;

			// Same null handling as the getters, so a bad target gets the same message whether it
			// is read or written.
			if (obj == null)
			{
				LuaTypes types = LuaDLL.lua_type(L, 1);

				if (types == LuaTypes.LUA_TTABLE)
				{
					LuaDLL.luaL_error(L, "unknown member name treeRoot");
				}
				else
				{
					LuaDLL.luaL_error(L, "attempt to index treeRoot on a nil value");
				}
			}

			// In an assignment, slot 1 holds the object and slot 3 holds the new value, which must
			// be an NTreeRoot Unity object.
			obj.treeRoot = (NTreeRoot)LuaScriptMgr.GetUnityObject(L, 3, typeof(NTreeRoot));
			return 0;
		}
		catch (Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_forestTree(IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaScriptMgr.GetLuaObject(L, 1);
			NViewBase obj = (NViewBase)o;

			if (obj == null)
			{
				LuaTypes types = LuaDLL.lua_type(L, 1);

				if (types == LuaTypes.LUA_TTABLE)
				{
					LuaDLL.luaL_error(L, "unknown member name forestTree");
				}
				else
				{
					LuaDLL.luaL_error(L, "attempt to index forestTree on a nil value");
				}
			}

			// Same slot layout as set_treeRoot, but the value must be an NForestTree.
			obj.forestTree = (NForestTree)LuaScriptMgr.GetUnityObject(L, 3, typeof(NForestTree));
			return 0;
		}
		catch (Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set__OpenSoundEffect(IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaScriptMgr.GetLuaObject(L, 1);
			NViewBase obj = (NViewBase)o;

			if (obj == null)
			{
				LuaTypes types = LuaDLL.lua_type(L, 1);

				if (types == LuaTypes.LUA_TTABLE)
				{
					LuaDLL.luaL_error(L, "unknown member name _OpenSoundEffect");
				}
				else
				{
					LuaDLL.luaL_error(L, "attempt to index _OpenSoundEffect on a nil value");
				}
			}

			// The assigned Lua value is read as a boolean.
			obj._OpenSoundEffect = LuaScriptMgr.GetBoolean(L, 3);
			return 0;
		}
		catch (Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Push(IntPtr L)
	{
		try
		{
			// Three slots are needed, self plus a key and a value, so Lua calls this with method
			// syntax: view:Push(key, value).
			LuaScriptMgr.CheckArgsCount(L, 3);
			NViewBase obj = (NViewBase)LuaScriptMgr.GetUnityObjectSelf(L, 1, "NViewBase");
			System.String arg0 = LuaScriptMgr.GetLuaString(L, 2);
			// GetVarObject accepts any Lua value, so the value argument is not type-checked here.
			System.Object arg1 = LuaScriptMgr.GetVarObject(L, 3);
			obj.Push(arg0,arg1);
			return 0;
		}
		catch(Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int PushOfPanelData(IntPtr L)
	{
		try
		{
			LuaScriptMgr.CheckArgsCount(L, 3);
			NViewBase obj = (NViewBase)LuaScriptMgr.GetUnityObjectSelf(L, 1, "NViewBase");
			System.String arg0 = LuaScriptMgr.GetLuaString(L, 2);
			System.Object arg1 = LuaScriptMgr.GetVarObject(L, 3);
			// Same argument layout as Push; only the NViewBase method called differs.
			obj.PushOfPanelData(arg0,arg1);
			return 0;
		}
		catch(Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int ValueOfPanelDataObject(IntPtr L)
	{
		try
		{
			// Needs two slots: self and one string key.
			LuaScriptMgr.CheckArgsCount(L, 2);
			NViewBase obj = (NViewBase)LuaScriptMgr.GetUnityObjectSelf(L, 1, "NViewBase");
			System.String arg0 = LuaScriptMgr.GetLuaString(L, 2);
			System.Object o = obj.ValueOfPanelDataObject(arg0);
			// PushVarObject is used because the returned object may be of any type.
			LuaScriptMgr.PushVarObject(L, o);
			return 1;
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
			// Registered as __eq, so Lua's == on two wrapped values arrives here with both
			// operands on the stack.
			LuaScriptMgr.CheckArgsCount(L, 2);
			// Both operands are converted with as, so any value that is not a UnityEngine.Object
			// becomes null. The comparison then uses UnityEngine.Object's == operator, which
			// treats a destroyed object as equal to null.
			UnityEngine.Object a = LuaScriptMgr.GetLuaObject(L, 1) as UnityEngine.Object;
			UnityEngine.Object b = LuaScriptMgr.GetLuaObject(L, 2) as UnityEngine.Object;
			bool o = a == b;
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
