/*
 * Lets Lua scripts use NUIWidgetStuff objects. Register installs a table of callable methods and a
 * table of field accessors under the name NUIWidgetStuff, with NUIWidgetItem as the parent type.
 * Each accessor or method callback reads the target object from Lua stack slot 1 and converts any
 * further slots into C# values. It then acts on the object and returns how many results it pushed
 * back onto the stack. Managed exceptions in these callbacks are caught and stored on the
 * interpreter as a pending exception, and the callback then returns 0.
 */
using System;
using LuaInterface;
using UnityEngine;

public class NUIWidgetStuffWrap
{
	/// <summary>
	/// Holds the Type object that GetClassType hands back to Lua, so scripts can get the reflected
	/// type of the wrapped class.
	/// </summary>
	private static Type classType = typeof(NUIWidgetStuff);

	public static void Register(IntPtr L)
	{
		// Maps Lua-visible method names to the static callbacks below. "New" is bound to a
		// function that only raises an error, so scripts cannot construct instances. "__eq" is the
		// Lua equality metamethod, so == on two wrapped objects goes to Lua_Eq.
		LuaMethod[] regs = new LuaMethod[]
		{
			new LuaMethod("SetActive", SetActive),
			new LuaMethod("SetItemName", SetItemName),
			new LuaMethod("SetIconShader", SetIconShader),
			new LuaMethod("SetQuality", SetQuality),
			new LuaMethod("SetCountColor", SetCountColor),
			new LuaMethod("SetItemId", SetItemId),
			new LuaMethod("New", _CreateNUIWidgetStuff),
			new LuaMethod("GetClassType", GetClassType),
			new LuaMethod("__eq", Lua_Eq),
		};

		// Pairs each exposed field with a getter and a setter callback. Id is given a null setter,
		// so scripts can read it but have no assignment path through this table.
		LuaField[] fields = new LuaField[]
		{
			new LuaField("m_pIcon", get_m_pIcon, set_m_pIcon),
			new LuaField("m_pQuality", get_m_pQuality, set_m_pQuality),
			new LuaField("m_pCount", get_m_pCount, set_m_pCount),
			new LuaField("m_FlagIcon", get_m_FlagIcon, set_m_FlagIcon),
			new LuaField("m_ChipIcon", get_m_ChipIcon, set_m_ChipIcon),
			new LuaField("runeStar", get_runeStar, set_runeStar),
			new LuaField("starGrid", get_starGrid, set_starGrid),
			new LuaField("m_shader", get_m_shader, set_m_shader),
			new LuaField("DragScrollView", get_DragScrollView, set_DragScrollView),
			new LuaField("Id", get_Id, null),
		};

		// Passes both tables and the wrapped type to the script manager. The last argument names
		// NUIWidgetItem as the parent type of this registration.
		LuaScriptMgr.RegisterLib(L, "NUIWidgetStuff", typeof(NUIWidgetStuff), regs, fields, typeof(NUIWidgetItem));
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int _CreateNUIWidgetStuff(IntPtr L)
	{
		// Raises a Lua error so that NUIWidgetStuff.New() from a script fails with this message
		// instead of producing an object.
		LuaDLL.luaL_error(L, "NUIWidgetStuff class does not have a constructor function");
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetClassType(IntPtr L)
	{
		// Returns 1 because exactly one value, the cached Type, was pushed.
		LuaScriptMgr.Push(L, classType);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_m_pIcon(IntPtr L)
	{
		try
		{
			// Maps the value in slot 1 back to its C# object. If that object is some other class,
			// the cast below throws InvalidCastException, which the catch block turns into a
			// pending exception.
			object o = LuaScriptMgr.GetLuaObject(L, 1);
			NUIWidgetStuff obj = (NUIWidgetStuff)o;

			// A null result means slot 1 held no live NUIWidgetStuff, and the branch below picks
			// the error message.
			if (obj == null)
			{
				LuaTypes types = LuaDLL.lua_type(L, 1);

				// A plain Lua table in slot 1 is reported as an unknown member. Anything else,
				// such as nil, is reported as indexing a nil value.
				if (types == LuaTypes.LUA_TTABLE)
				{
					LuaDLL.luaL_error(L, "unknown member name m_pIcon");
				}
				else
				{
					LuaDLL.luaL_error(L, "attempt to index m_pIcon on a nil value");
				}
			}

			// Pushes the field's current value and returns 1, the number of results Lua will see.
			LuaScriptMgr.Push(L, obj.m_pIcon);
			return 1;
		}
		catch (Exception e)
		{
			// Stores the exception on the interpreter instead of letting it unwind through the
			// native Lua call, and returns 0 results.
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_m_pQuality(IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);
			NUIWidgetStuff obj = (NUIWidgetStuff)o;

			if (obj == null)
			{
				LuaTypes types = LuaDLL.lua_type(L, 1);

				if (types == LuaTypes.LUA_TTABLE)
				{
					LuaDLL.luaL_error(L, "unknown member name m_pQuality");
				}
				else
				{
					LuaDLL.luaL_error(L, "attempt to index m_pQuality on a nil value");
				}
			}

			// Pushes the quality sprite reference. The null check above is the same one every
			// getter and setter uses.
			LuaScriptMgr.Push(L, obj.m_pQuality);
			return 1;
		}
		catch (Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_m_pCount(IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);
			NUIWidgetStuff obj = (NUIWidgetStuff)o;

			if (obj == null)
			{
				LuaTypes types = LuaDLL.lua_type(L, 1);

				if (types == LuaTypes.LUA_TTABLE)
				{
					LuaDLL.luaL_error(L, "unknown member name m_pCount");
				}
				else
				{
					LuaDLL.luaL_error(L, "attempt to index m_pCount on a nil value");
				}
			}

			// Pushes the count label reference, one result.
			LuaScriptMgr.Push(L, obj.m_pCount);
			return 1;
		}
		catch (Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_m_FlagIcon(IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);
			NUIWidgetStuff obj = (NUIWidgetStuff)o;

			if (obj == null)
			{
				LuaTypes types = LuaDLL.lua_type(L, 1);

				if (types == LuaTypes.LUA_TTABLE)
				{
					LuaDLL.luaL_error(L, "unknown member name m_FlagIcon");
				}
				else
				{
					LuaDLL.luaL_error(L, "attempt to index m_FlagIcon on a nil value");
				}
			}

			// Pushes the flag GameObject reference.
			LuaScriptMgr.Push(L, obj.m_FlagIcon);
			return 1;
		}
		catch (Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_m_ChipIcon(IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);
			NUIWidgetStuff obj = (NUIWidgetStuff)o;

			if (obj == null)
			{
				LuaTypes types = LuaDLL.lua_type(L, 1);

				if (types == LuaTypes.LUA_TTABLE)
				{
					LuaDLL.luaL_error(L, "unknown member name m_ChipIcon");
				}
				else
				{
					LuaDLL.luaL_error(L, "attempt to index m_ChipIcon on a nil value");
				}
			}

			// Pushes the chip GameObject reference.
			LuaScriptMgr.Push(L, obj.m_ChipIcon);
			return 1;
		}
		catch (Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_runeStar(IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);
			NUIWidgetStuff obj = (NUIWidgetStuff)o;

			if (obj == null)
			{
				LuaTypes types = LuaDLL.lua_type(L, 1);

				if (types == LuaTypes.LUA_TTABLE)
				{
					LuaDLL.luaL_error(L, "unknown member name runeStar");
				}
				else
				{
					LuaDLL.luaL_error(L, "attempt to index runeStar on a nil value");
				}
			}

			// runeStar is an array, so it goes through PushArray rather than Push, converting the
			// whole GameObject array into a single Lua value.
			LuaScriptMgr.PushArray(L, obj.runeStar);
			return 1;
		}
		catch (Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_starGrid(IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);
			NUIWidgetStuff obj = (NUIWidgetStuff)o;

			if (obj == null)
			{
				LuaTypes types = LuaDLL.lua_type(L, 1);

				if (types == LuaTypes.LUA_TTABLE)
				{
					LuaDLL.luaL_error(L, "unknown member name starGrid");
				}
				else
				{
					LuaDLL.luaL_error(L, "attempt to index starGrid on a nil value");
				}
			}

			// Pushes the UIGrid reference.
			LuaScriptMgr.Push(L, obj.starGrid);
			return 1;
		}
		catch (Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_m_shader(IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);
			NUIWidgetStuff obj = (NUIWidgetStuff)o;

			if (obj == null)
			{
				LuaTypes types = LuaDLL.lua_type(L, 1);

				if (types == LuaTypes.LUA_TTABLE)
				{
					LuaDLL.luaL_error(L, "unknown member name m_shader");
				}
				else
				{
					LuaDLL.luaL_error(L, "attempt to index m_shader on a nil value");
				}
			}

			// Pushes the NEventShader reference.
			LuaScriptMgr.Push(L, obj.m_shader);
			return 1;
		}
		catch (Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_DragScrollView(IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);
			NUIWidgetStuff obj = (NUIWidgetStuff)o;

			if (obj == null)
			{
				LuaTypes types = LuaDLL.lua_type(L, 1);

				if (types == LuaTypes.LUA_TTABLE)
				{
					LuaDLL.luaL_error(L, "unknown member name DragScrollView");
				}
				else
				{
					LuaDLL.luaL_error(L, "attempt to index DragScrollView on a nil value");
				}
			}

			// Pushes the UIDragScrollView reference.
			LuaScriptMgr.Push(L, obj.DragScrollView);
			return 1;
		}
		catch (Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_Id(IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);
			NUIWidgetStuff obj = (NUIWidgetStuff)o;

			if (obj == null)
			{
				LuaTypes types = LuaDLL.lua_type(L, 1);

				if (types == LuaTypes.LUA_TTABLE)
				{
					LuaDLL.luaL_error(L, "unknown member name Id");
				}
				else
				{
					LuaDLL.luaL_error(L, "attempt to index Id on a nil value");
				}
			}

			// Id is exposed only through this getter, since its registration has no setter.
			LuaScriptMgr.Push(L, obj.Id);
			return 1;
		}
		catch (Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_m_pIcon(IntPtr L)
	{
		try
		{
			// Setters find the target object in slot 1 exactly as the getters do.
			object o = LuaScriptMgr.GetLuaObject(L, 1);
			NUIWidgetStuff obj = (NUIWidgetStuff)o;

			if (obj == null)
			{
				LuaTypes types = LuaDLL.lua_type(L, 1);

				if (types == LuaTypes.LUA_TTABLE)
				{
					LuaDLL.luaL_error(L, "unknown member name m_pIcon");
				}
				else
				{
					LuaDLL.luaL_error(L, "attempt to index m_pIcon on a nil value");
				}
			}

			// The new value is read from slot 3, following the (object, key, value) layout of a
			// Lua field assignment, so slot 2 is the field name and is skipped. GetUnityObject is
			// given UITexture as the expected type. Setters return 0 because they push nothing.
			obj.m_pIcon = (UITexture)LuaScriptMgr.GetUnityObject(L, 3, typeof(UITexture));
			return 0;
		}
		catch (Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_m_pQuality(IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);
			NUIWidgetStuff obj = (NUIWidgetStuff)o;

			if (obj == null)
			{
				LuaTypes types = LuaDLL.lua_type(L, 1);

				if (types == LuaTypes.LUA_TTABLE)
				{
					LuaDLL.luaL_error(L, "unknown member name m_pQuality");
				}
				else
				{
					LuaDLL.luaL_error(L, "attempt to index m_pQuality on a nil value");
				}
			}

			// Reads a UISprite from slot 3 and stores it on the object.
			obj.m_pQuality = (UISprite)LuaScriptMgr.GetUnityObject(L, 3, typeof(UISprite));
			return 0;
		}
		catch (Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_m_pCount(IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);
			NUIWidgetStuff obj = (NUIWidgetStuff)o;

			if (obj == null)
			{
				LuaTypes types = LuaDLL.lua_type(L, 1);

				if (types == LuaTypes.LUA_TTABLE)
				{
					LuaDLL.luaL_error(L, "unknown member name m_pCount");
				}
				else
				{
					LuaDLL.luaL_error(L, "attempt to index m_pCount on a nil value");
				}
			}

			// Reads a UILabel from slot 3 and stores it on the object.
			obj.m_pCount = (UILabel)LuaScriptMgr.GetUnityObject(L, 3, typeof(UILabel));
			return 0;
		}
		catch (Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_m_FlagIcon(IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);
			NUIWidgetStuff obj = (NUIWidgetStuff)o;

			if (obj == null)
			{
				LuaTypes types = LuaDLL.lua_type(L, 1);

				if (types == LuaTypes.LUA_TTABLE)
				{
					LuaDLL.luaL_error(L, "unknown member name m_FlagIcon");
				}
				else
				{
					LuaDLL.luaL_error(L, "attempt to index m_FlagIcon on a nil value");
				}
			}

			// Reads a GameObject from slot 3 and stores it on the object.
			obj.m_FlagIcon = (GameObject)LuaScriptMgr.GetUnityObject(L, 3, typeof(GameObject));
			return 0;
		}
		catch (Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_m_ChipIcon(IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);
			NUIWidgetStuff obj = (NUIWidgetStuff)o;

			if (obj == null)
			{
				LuaTypes types = LuaDLL.lua_type(L, 1);

				if (types == LuaTypes.LUA_TTABLE)
				{
					LuaDLL.luaL_error(L, "unknown member name m_ChipIcon");
				}
				else
				{
					LuaDLL.luaL_error(L, "attempt to index m_ChipIcon on a nil value");
				}
			}

			// Reads a GameObject from slot 3, the same conversion used for m_FlagIcon.
			obj.m_ChipIcon = (GameObject)LuaScriptMgr.GetUnityObject(L, 3, typeof(GameObject));
			return 0;
		}
		catch (Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_runeStar(IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);
			NUIWidgetStuff obj = (NUIWidgetStuff)o;

			if (obj == null)
			{
				LuaTypes types = LuaDLL.lua_type(L, 1);

				if (types == LuaTypes.LUA_TTABLE)
				{
					LuaDLL.luaL_error(L, "unknown member name runeStar");
				}
				else
				{
					LuaDLL.luaL_error(L, "attempt to index runeStar on a nil value");
				}
			}

			// Converts the Lua value in slot 3 into a GameObject array, the counterpart of the
			// PushArray call in get_runeStar.
			obj.runeStar = LuaScriptMgr.GetArrayObject<UnityEngine.GameObject>(L, 3);
			return 0;
		}
		catch (Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_starGrid(IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);
			NUIWidgetStuff obj = (NUIWidgetStuff)o;

			if (obj == null)
			{
				LuaTypes types = LuaDLL.lua_type(L, 1);

				if (types == LuaTypes.LUA_TTABLE)
				{
					LuaDLL.luaL_error(L, "unknown member name starGrid");
				}
				else
				{
					LuaDLL.luaL_error(L, "attempt to index starGrid on a nil value");
				}
			}

			// Reads a UIGrid from slot 3 and stores it on the object.
			obj.starGrid = (UIGrid)LuaScriptMgr.GetUnityObject(L, 3, typeof(UIGrid));
			return 0;
		}
		catch (Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_m_shader(IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);
			NUIWidgetStuff obj = (NUIWidgetStuff)o;

			if (obj == null)
			{
				LuaTypes types = LuaDLL.lua_type(L, 1);

				if (types == LuaTypes.LUA_TTABLE)
				{
					LuaDLL.luaL_error(L, "unknown member name m_shader");
				}
				else
				{
					LuaDLL.luaL_error(L, "attempt to index m_shader on a nil value");
				}
			}

			// Reads an NEventShader from slot 3 and stores it on the object.
			obj.m_shader = (NEventShader)LuaScriptMgr.GetUnityObject(L, 3, typeof(NEventShader));
			return 0;
		}
		catch (Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_DragScrollView(IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);
			NUIWidgetStuff obj = (NUIWidgetStuff)o;

			if (obj == null)
			{
				LuaTypes types = LuaDLL.lua_type(L, 1);

				if (types == LuaTypes.LUA_TTABLE)
				{
					LuaDLL.luaL_error(L, "unknown member name DragScrollView");
				}
				else
				{
					LuaDLL.luaL_error(L, "attempt to index DragScrollView on a nil value");
				}
			}

			// Reads a UIDragScrollView from slot 3 and stores it on the object.
			obj.DragScrollView = (UIDragScrollView)LuaScriptMgr.GetUnityObject(L, 3, typeof(UIDragScrollView));
			return 0;
		}
		catch (Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int SetActive(IntPtr L)
	{
		try
		{
			// Method callbacks first check the argument count. Two here means the object itself
			// (the obj:SetActive(flag) colon call) plus one boolean.
			LuaScriptMgr.CheckArgsCount(L, 2);
			// GetUnityObjectSelf reads slot 1 as the receiver and is given the class name
			// "NUIWidgetStuff".
			NUIWidgetStuff obj = (NUIWidgetStuff)LuaScriptMgr.GetUnityObjectSelf(L, 1, "NUIWidgetStuff");
			bool arg0 = LuaScriptMgr.GetBoolean(L, 2);
			obj.SetActive(arg0);
			return 0;
		}
		catch (Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int SetItemName(IntPtr L)
	{
		try
		{
			LuaScriptMgr.CheckArgsCount(L, 2);
			NUIWidgetStuff obj = (NUIWidgetStuff)LuaScriptMgr.GetUnityObjectSelf(L, 1, "NUIWidgetStuff");
			// Lua numbers arrive as doubles, and the int cast truncates toward zero: 3.9 becomes 3
			// and -2.7 becomes -2. Values outside the int range do not convert to a defined
			// number.
			int arg0 = (int)LuaScriptMgr.GetNumber(L, 2);
			// This is the one wrapped method that produces a result. The returned string is pushed
			// back, so the callback returns 1 instead of 0.
			string o = obj.SetItemName(arg0);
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
	static int SetIconShader(IntPtr L)
	{
		try
		{
			LuaScriptMgr.CheckArgsCount(L, 2);
			NUIWidgetStuff obj = (NUIWidgetStuff)LuaScriptMgr.GetUnityObjectSelf(L, 1, "NUIWidgetStuff");
			// Reads the boolean flag from slot 2 and passes it on unchanged.
			bool arg0 = LuaScriptMgr.GetBoolean(L, 2);
			obj.SetIconShader(arg0);
			return 0;
		}
		catch (Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int SetQuality(IntPtr L)
	{
		try
		{
			LuaScriptMgr.CheckArgsCount(L, 2);
			NUIWidgetStuff obj = (NUIWidgetStuff)LuaScriptMgr.GetUnityObjectSelf(L, 1, "NUIWidgetStuff");
			// Reads slot 2 as a string and passes it to SetQuality.
			string arg0 = LuaScriptMgr.GetLuaString(L, 2);
			obj.SetQuality(arg0);
			return 0;
		}
		catch (Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int SetCountColor(IntPtr L)
	{
		try
		{
			LuaScriptMgr.CheckArgsCount(L, 2);
			NUIWidgetStuff obj = (NUIWidgetStuff)LuaScriptMgr.GetUnityObjectSelf(L, 1, "NUIWidgetStuff");
			// Converts the Lua value in slot 2 into a UnityEngine.Color.
			Color arg0 = LuaScriptMgr.GetColor(L, 2);
			obj.SetCountColor(arg0);
			return 0;
		}
		catch (Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int SetItemId(IntPtr L)
	{
		try
		{
			// Expects three stack values: the object and two numbers.
			LuaScriptMgr.CheckArgsCount(L, 3);
			NUIWidgetStuff obj = (NUIWidgetStuff)LuaScriptMgr.GetUnityObjectSelf(L, 1, "NUIWidgetStuff");
			// Both numbers are truncated to int the same way as in SetItemName. For example, the
			// arguments 12.0 and 5.5 reach SetItemId as 12 and 5.
			int arg0 = (int)LuaScriptMgr.GetNumber(L, 2);
			int arg1 = (int)LuaScriptMgr.GetNumber(L, 3);
			obj.SetItemId(arg0, arg1);
			return 0;
		}
		catch (Exception e)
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
			// The as casts turn anything that is not a UnityEngine.Object into null. Two such
			// values, for example two plain Lua tables, therefore compare as equal.
			UnityEngine.Object obj1 = LuaScriptMgr.GetLuaObject(L, 1) as UnityEngine.Object;
			UnityEngine.Object obj2 = LuaScriptMgr.GetLuaObject(L, 2) as UnityEngine.Object;
			// Uses UnityEngine.Object's == operator rather than plain reference equality. Under
			// that operator a destroyed object compares equal to null. The boolean result is
			// pushed as the single return value.
			bool o = obj1 == obj2;
			LuaScriptMgr.Push(L, o);
			return 1;
		}
		catch (Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}
}
