/*
 * Exposes the protobuf message type ApplyInfo to Lua as the library "NetApplyInfo". Register
 * builds one table of callable methods and one of read-only properties, then hands both to
 * LuaScriptMgr.RegisterLib. Each callback follows the Lua C function convention: it reads
 * arguments from the stack of state L, pushes its results and returns how many it pushed. Instance
 * callbacks take the message as stack argument 1, while ParseFrom, ParseDelimitedFrom,
 * CreateBuilder, DefaultInstance and the field-number getters read no self. Lua cannot construct
 * an ApplyInfo directly; it gets one by parsing, from DefaultInstance, or through a builder.
 */
using System;
using LuaInterface;

public class NetApplyInfoWrap
{
	/// <summary>
	/// Cached Type handed back to Lua by GetClassType; it is the same type passed to RegisterLib
	/// below.
	/// </summary>
	private static Type classType = typeof(com.norbelio.common.proto.client.ApplyInfo);
	public static void Register(IntPtr L)
	{
		// The string in each entry is the key Lua scripts call. "New" maps to a callback that only
		// raises an error, so scripts see a constructor name that cannot produce an instance.
		LuaMethod[] regs = new LuaMethod[]
		{
			new LuaMethod("WriteTo", WriteTo),
			new LuaMethod("GetHashCode", GetHashCode),
			new LuaMethod("Equals", Equals),
			new LuaMethod("ParseFrom", ParseFrom),
			new LuaMethod("ParseDelimitedFrom", ParseDelimitedFrom),
			new LuaMethod("CreateBuilder", CreateBuilder),
			new LuaMethod("ToBuilder", ToBuilder),
			new LuaMethod("CreateBuilderForType", CreateBuilderForType),
			new LuaMethod("New", _CreateNetApplyInfo),
			new LuaMethod("GetClassType", GetClassType),
		};

		// Every entry passes null as the setter, so all of these are read-only from Lua. The five
		// field numbers and DefaultInstance ignore self. The remaining getters read the message
		// passed at stack index 1.
		LuaField[] fields = new LuaField[]
		{
			new LuaField("UserIdFieldNumber", get_UserIdFieldNumber, null),
			new LuaField("NameFieldNumber", get_NameFieldNumber, null),
			new LuaField("RankFieldNumber", get_RankFieldNumber, null),
			new LuaField("IconFieldNumber", get_IconFieldNumber, null),
			new LuaField("IconKuangFieldNumber", get_IconKuangFieldNumber, null),
			new LuaField("DefaultInstance", get_DefaultInstance, null),
			new LuaField("DefaultInstanceForType", get_DefaultInstanceForType, null),
			new LuaField("HasUserId", get_HasUserId, null),
			new LuaField("UserId", get_UserId, null),
			new LuaField("HasName", get_HasName, null),
			new LuaField("Name", get_Name, null),
			new LuaField("HasRank", get_HasRank, null),
			new LuaField("Rank", get_Rank, null),
			new LuaField("HasIcon", get_HasIcon, null),
			new LuaField("Icon", get_Icon, null),
			new LuaField("HasIconKuang", get_HasIconKuang, null),
			new LuaField("IconKuang", get_IconKuang, null),
			new LuaField("IsInitialized", get_IsInitialized, null),
			new LuaField("SerializedSize", get_SerializedSize, null),
		};

		// The last argument is ApplyInfo's generated base type: GeneratedMessageLite closed over
		// ApplyInfo and its Builder. Scripts can only reach NetApplyInfo on a state L after this
		// call has run on it.
		LuaScriptMgr.RegisterLib(L, "NetApplyInfo", typeof(com.norbelio.common.proto.client.ApplyInfo), regs, fields, typeof(Google.ProtocolBuffers.GeneratedMessageLite<com.norbelio.common.proto.client.ApplyInfo,  com.norbelio.common.proto.client.ApplyInfo.Builder>));
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int _CreateNetApplyInfo(IntPtr L)
	{
		// Raises a Lua error with this message. ApplyInfo instances are obtained from ParseFrom,
		// ParseDelimitedFrom, DefaultInstance or a builder's result instead.
		LuaDLL.luaL_error(L, "com.norbelio.common.proto.client.ApplyInfo class does not have a constructor function");
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetClassType(IntPtr L)
	{
		// Pushes the System.Type object itself, not an instance. The return value 1 tells Lua that
		// exactly one value was pushed.
		LuaScriptMgr.Push(L, classType);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_UserIdFieldNumber(IntPtr L)
	{
		try
		{
			// The literal 1 is pushed directly rather than read from ApplyInfo, so it does not
			// follow a change to the message's numbering. The four getters below push 2 through 5
			// the same way.
			LuaScriptMgr.Push(L, 1);
			return 1;
		}
		catch(Exception e)
		{ 
            // Records the exception on the shared Lua object so it does not propagate out of the
            // callback. Returning 0 tells Lua that no result was pushed.
            LuaScriptMgr.Instance.lua.SetPendingException(e); 
            return 0;
        }
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_NameFieldNumber(IntPtr L)
	{
		try
		{
			// Same pattern as UserIdFieldNumber, pushing the literal 2 for Name.
			LuaScriptMgr.Push(L, 2);
			return 1;
		}
		catch(Exception e)
		{ 
            LuaScriptMgr.Instance.lua.SetPendingException(e); 
            return 0;
        }
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_RankFieldNumber(IntPtr L)
	{
		try
		{
			// Same pattern, pushing the literal 3 for Rank.
			LuaScriptMgr.Push(L, 3);
			return 1;
		}
		catch(Exception e)
		{ 
            LuaScriptMgr.Instance.lua.SetPendingException(e); 
            return 0;
        }
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_IconFieldNumber(IntPtr L)
	{
		try
		{
			// Same pattern, pushing the literal 4 for Icon.
			LuaScriptMgr.Push(L, 4);
			return 1;
		}
		catch(Exception e)
		{ 
            LuaScriptMgr.Instance.lua.SetPendingException(e); 
            return 0;
        }
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_IconKuangFieldNumber(IntPtr L)
	{
		try
		{
			// Same pattern, pushing the literal 5 for IconKuang.
			LuaScriptMgr.Push(L, 5);
			return 1;
		}
		catch(Exception e)
		{ 
            LuaScriptMgr.Instance.lua.SetPendingException(e); 
            return 0;
        }
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_DefaultInstance(IntPtr L)
	{
		try
		{
			// A static property, so nothing is read from the stack. It answers the same way
			// whatever arguments the script supplied.
			LuaScriptMgr.PushObject(L, com.norbelio.common.proto.client.ApplyInfo.DefaultInstance);
			return 1;
		}
		catch(Exception e)
		{ 
            LuaScriptMgr.Instance.lua.SetPendingException(e); 
            return 0;
        }
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_DefaultInstanceForType(IntPtr L)
	{
		try
		{
			// Stack index 1 holds the value being indexed. If that value is some other .NET
			// object, the cast on the next line throws InvalidCastException, which the catch below
			// turns into a pending exception. A null result takes the branch that follows.
			object o = LuaScriptMgr.GetLuaObject(L, 1);
			com.norbelio.common.proto.client.ApplyInfo obj = (com.norbelio.common.proto.client.ApplyInfo)o;

			if (obj == null)
			{
				// A null obj is reported in one of two ways. If index 1 holds a Lua table, the
				// member name is reported as unknown on that table; any other value is reported as
				// indexing nil.
				LuaTypes types = LuaDLL.lua_type(L, 1);

				if (types == LuaTypes.LUA_TTABLE)
				{
					LuaDLL.luaL_error(L, "unknown member name DefaultInstanceForType");
				}
				else
				{
					LuaDLL.luaL_error(L, "attempt to index DefaultInstanceForType on a nil value");
				}
			}
			// DefaultInstanceForType is read from the instance itself, unlike the static
			// DefaultInstance above. It is pushed with PushObject, the same call used for every
			// message and builder result in this class.
			LuaScriptMgr.PushObject(L, obj.DefaultInstanceForType);
			return 1;
		}
		catch(Exception e)
		{ 
            LuaScriptMgr.Instance.lua.SetPendingException(e); 
            return 0;
        }
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_HasUserId(IntPtr L)
	{
		try
		{
			// Same self lookup and null reporting as DefaultInstanceForType. The Has getters push
			// a bool that says whether the field was set. The value getter alone cannot show this,
			// because an unset protobuf field still returns a default value.
			object o = LuaScriptMgr.GetLuaObject(L, 1);
			com.norbelio.common.proto.client.ApplyInfo obj = (com.norbelio.common.proto.client.ApplyInfo)o;

			if (obj == null)
			{
				LuaTypes types = LuaDLL.lua_type(L, 1);

				if (types == LuaTypes.LUA_TTABLE)
				{
					LuaDLL.luaL_error(L, "unknown member name HasUserId");
				}
				else
				{
					LuaDLL.luaL_error(L, "attempt to index HasUserId on a nil value");
				}
			}
			LuaScriptMgr.Push(L, obj.HasUserId);
			return 1;
		}
		catch(Exception e)
		{ 
            LuaScriptMgr.Instance.lua.SetPendingException(e); 
            return 0;
        }
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_UserId(IntPtr L)
	{
		try
		{
			// Reads self the same way; on success the value is pushed with the Push overload
			// matching the property's C# type.
			object o = LuaScriptMgr.GetLuaObject(L, 1);
			com.norbelio.common.proto.client.ApplyInfo obj = (com.norbelio.common.proto.client.ApplyInfo)o;

			if (obj == null)
			{
				LuaTypes types = LuaDLL.lua_type(L, 1);

				if (types == LuaTypes.LUA_TTABLE)
				{
					LuaDLL.luaL_error(L, "unknown member name UserId");
				}
				else
				{
					LuaDLL.luaL_error(L, "attempt to index UserId on a nil value");
				}
			}
			LuaScriptMgr.Push(L, obj.UserId);
			return 1;
		}
		catch(Exception e)
		{ 
            LuaScriptMgr.Instance.lua.SetPendingException(e); 
            return 0;
        }
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_HasName(IntPtr L)
	{
		try
		{
			// Same self lookup and null reporting; pushes whether Name was set.
			object o = LuaScriptMgr.GetLuaObject(L, 1);
			com.norbelio.common.proto.client.ApplyInfo obj = (com.norbelio.common.proto.client.ApplyInfo)o;

			if (obj == null)
			{
				LuaTypes types = LuaDLL.lua_type(L, 1);

				if (types == LuaTypes.LUA_TTABLE)
				{
					LuaDLL.luaL_error(L, "unknown member name HasName");
				}
				else
				{
					LuaDLL.luaL_error(L, "attempt to index HasName on a nil value");
				}
			}
			LuaScriptMgr.Push(L, obj.HasName);
			return 1;
		}
		catch(Exception e)
		{ 
            LuaScriptMgr.Instance.lua.SetPendingException(e); 
            return 0;
        }
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_Name(IntPtr L)
	{
		try
		{
			// Same self lookup; pushes the Name value even when HasName is false, in which case
			// Lua sees the field's default.
			object o = LuaScriptMgr.GetLuaObject(L, 1);
			com.norbelio.common.proto.client.ApplyInfo obj = (com.norbelio.common.proto.client.ApplyInfo)o;

			if (obj == null)
			{
				LuaTypes types = LuaDLL.lua_type(L, 1);

				if (types == LuaTypes.LUA_TTABLE)
				{
					LuaDLL.luaL_error(L, "unknown member name Name");
				}
				else
				{
					LuaDLL.luaL_error(L, "attempt to index Name on a nil value");
				}
			}
			LuaScriptMgr.Push(L, obj.Name);
			return 1;
		}
		catch(Exception e)
		{ 
            LuaScriptMgr.Instance.lua.SetPendingException(e); 
            return 0;
        }
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_HasRank(IntPtr L)
	{
		try
		{
			// Same self lookup and null reporting; pushes whether Rank was set.
			object o = LuaScriptMgr.GetLuaObject(L, 1);
			com.norbelio.common.proto.client.ApplyInfo obj = (com.norbelio.common.proto.client.ApplyInfo)o;

			if (obj == null)
			{
				LuaTypes types = LuaDLL.lua_type(L, 1);

				if (types == LuaTypes.LUA_TTABLE)
				{
					LuaDLL.luaL_error(L, "unknown member name HasRank");
				}
				else
				{
					LuaDLL.luaL_error(L, "attempt to index HasRank on a nil value");
				}
			}
			LuaScriptMgr.Push(L, obj.HasRank);
			return 1;
		}
		catch(Exception e)
		{ 
            LuaScriptMgr.Instance.lua.SetPendingException(e); 
            return 0;
        }
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_Rank(IntPtr L)
	{
		try
		{
			// Same self lookup; pushes the Rank value, or its default when HasRank is false.
			object o = LuaScriptMgr.GetLuaObject(L, 1);
			com.norbelio.common.proto.client.ApplyInfo obj = (com.norbelio.common.proto.client.ApplyInfo)o;

			if (obj == null)
			{
				LuaTypes types = LuaDLL.lua_type(L, 1);

				if (types == LuaTypes.LUA_TTABLE)
				{
					LuaDLL.luaL_error(L, "unknown member name Rank");
				}
				else
				{
					LuaDLL.luaL_error(L, "attempt to index Rank on a nil value");
				}
			}
			LuaScriptMgr.Push(L, obj.Rank);
			return 1;
		}
		catch(Exception e)
		{ 
            LuaScriptMgr.Instance.lua.SetPendingException(e); 
            return 0;
        }
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_HasIcon(IntPtr L)
	{
		try
		{
			// Same self lookup and null reporting; pushes whether Icon was set.
			object o = LuaScriptMgr.GetLuaObject(L, 1);
			com.norbelio.common.proto.client.ApplyInfo obj = (com.norbelio.common.proto.client.ApplyInfo)o;

			if (obj == null)
			{
				LuaTypes types = LuaDLL.lua_type(L, 1);

				if (types == LuaTypes.LUA_TTABLE)
				{
					LuaDLL.luaL_error(L, "unknown member name HasIcon");
				}
				else
				{
					LuaDLL.luaL_error(L, "attempt to index HasIcon on a nil value");
				}
			}
			LuaScriptMgr.Push(L, obj.HasIcon);
			return 1;
		}
		catch(Exception e)
		{ 
            LuaScriptMgr.Instance.lua.SetPendingException(e); 
            return 0;
        }
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_Icon(IntPtr L)
	{
		try
		{
			// Same self lookup; pushes the Icon value, or its default when HasIcon is false.
			object o = LuaScriptMgr.GetLuaObject(L, 1);
			com.norbelio.common.proto.client.ApplyInfo obj = (com.norbelio.common.proto.client.ApplyInfo)o;

			if (obj == null)
			{
				LuaTypes types = LuaDLL.lua_type(L, 1);

				if (types == LuaTypes.LUA_TTABLE)
				{
					LuaDLL.luaL_error(L, "unknown member name Icon");
				}
				else
				{
					LuaDLL.luaL_error(L, "attempt to index Icon on a nil value");
				}
			}
			LuaScriptMgr.Push(L, obj.Icon);
			return 1;
		}
		catch(Exception e)
		{ 
            LuaScriptMgr.Instance.lua.SetPendingException(e); 
            return 0;
        }
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_HasIconKuang(IntPtr L)
	{
		try
		{
			// Same self lookup and null reporting; pushes whether IconKuang was set.
			object o = LuaScriptMgr.GetLuaObject(L, 1);
			com.norbelio.common.proto.client.ApplyInfo obj = (com.norbelio.common.proto.client.ApplyInfo)o;

			if (obj == null)
			{
				LuaTypes types = LuaDLL.lua_type(L, 1);

				if (types == LuaTypes.LUA_TTABLE)
				{
					LuaDLL.luaL_error(L, "unknown member name HasIconKuang");
				}
				else
				{
					LuaDLL.luaL_error(L, "attempt to index HasIconKuang on a nil value");
				}
			}
			LuaScriptMgr.Push(L, obj.HasIconKuang);
			return 1;
		}
		catch(Exception e)
		{ 
            LuaScriptMgr.Instance.lua.SetPendingException(e); 
            return 0;
        }
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_IconKuang(IntPtr L)
	{
		try
		{
			// Same self lookup; pushes the IconKuang value, or its default when HasIconKuang is
			// false.
			object o = LuaScriptMgr.GetLuaObject(L, 1);
			com.norbelio.common.proto.client.ApplyInfo obj = (com.norbelio.common.proto.client.ApplyInfo)o;

			if (obj == null)
			{
				LuaTypes types = LuaDLL.lua_type(L, 1);

				if (types == LuaTypes.LUA_TTABLE)
				{
					LuaDLL.luaL_error(L, "unknown member name IconKuang");
				}
				else
				{
					LuaDLL.luaL_error(L, "attempt to index IconKuang on a nil value");
				}
			}
			LuaScriptMgr.Push(L, obj.IconKuang);
			return 1;
		}
		catch(Exception e)
		{ 
            LuaScriptMgr.Instance.lua.SetPendingException(e); 
            return 0;
        }
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_IsInitialized(IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);
			com.norbelio.common.proto.client.ApplyInfo obj = (com.norbelio.common.proto.client.ApplyInfo)o;

			if (obj == null)
			{
				LuaTypes types = LuaDLL.lua_type(L, 1);

				if (types == LuaTypes.LUA_TTABLE)
				{
					LuaDLL.luaL_error(L, "unknown member name IsInitialized");
				}
				else
				{
					LuaDLL.luaL_error(L, "attempt to index IsInitialized on a nil value");
				}
			}
			// Pushes the message's IsInitialized result as a Lua boolean.
			LuaScriptMgr.Push(L, obj.IsInitialized);
			return 1;
		}
		catch(Exception e)
		{ 
            LuaScriptMgr.Instance.lua.SetPendingException(e); 
            return 0;
        }
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_SerializedSize(IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);
			com.norbelio.common.proto.client.ApplyInfo obj = (com.norbelio.common.proto.client.ApplyInfo)o;

			if (obj == null)
			{
				LuaTypes types = LuaDLL.lua_type(L, 1);

				if (types == LuaTypes.LUA_TTABLE)
				{
					LuaDLL.luaL_error(L, "unknown member name SerializedSize");
				}
				else
				{
					LuaDLL.luaL_error(L, "attempt to index SerializedSize on a nil value");
				}
			}
			// SerializedSize is the byte length that WriteTo produces for this message, pushed as
			// a number.
			LuaScriptMgr.Push(L, obj.SerializedSize);
			return 1;
		}
		catch(Exception e)
		{ 
            LuaScriptMgr.Instance.lua.SetPendingException(e); 
            return 0;
        }
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int WriteTo(IntPtr L)
	{
		try
		{
			// Checks the argument count against 2 (self plus output stream) before anything is
			// read from the stack.
			LuaScriptMgr.CheckArgsCount(L, 2);
			// GetNetObjectSelf reads self at index 1; the type name string is passed alongside it.
			com.norbelio.common.proto.client.ApplyInfo obj = (com.norbelio.common.proto.client.ApplyInfo)LuaScriptMgr.GetNetObjectSelf(L, 1, "com.norbelio.common.proto.client.ApplyInfo");
			Google.ProtocolBuffers.ICodedOutputStream arg0 = (Google.ProtocolBuffers.ICodedOutputStream)LuaScriptMgr.GetNetObject(L, 2, typeof(Google.ProtocolBuffers.ICodedOutputStream));
			obj.WriteTo(arg0);
			// WriteTo has no return value, so this callback pushes nothing and returns 0 on
			// success as well.
			return 0;
		}
		catch(Exception e)
		{ 
            LuaScriptMgr.Instance.lua.SetPendingException(e); 
            return 0;
        }
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetHashCode(IntPtr L)
	{
		try
		{
			LuaScriptMgr.CheckArgsCount(L, 1);
			com.norbelio.common.proto.client.ApplyInfo obj = (com.norbelio.common.proto.client.ApplyInfo)LuaScriptMgr.GetNetObjectSelf(L, 1, "com.norbelio.common.proto.client.ApplyInfo");
			int o = obj.GetHashCode();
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
	static int Equals(IntPtr L)
	{
		try
		{
			LuaScriptMgr.CheckArgsCount(L, 2);
			// Uses as rather than a cast, so a self that is not an ApplyInfo becomes null instead
			// of throwing.
			com.norbelio.common.proto.client.ApplyInfo obj = LuaScriptMgr.GetVarObject(L, 1) as com.norbelio.common.proto.client.ApplyInfo;
			object arg0 = LuaScriptMgr.GetVarObject(L, 2);
			// With a null self, the result is whether the other value is also null. For example,
			// Equals(nil, nil) gives true, while Equals(nil, msg) gives false.
			bool o = obj != null ? obj.Equals(arg0) : arg0 == null;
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
	static int ParseFrom(IntPtr L)
	{
		try
		{
		// Dispatch looks at the argument count first, then at the argument types, which are tried
		// in a fixed order.
		int count = LuaDLL.lua_gettop(L);

        // The first branch whose CheckTypes succeeds wins. A value that passes more than one check
        // is parsed by the earliest listed overload.
        if (count == 1 && LuaScriptMgr.CheckTypes(L, 1, typeof(Google.ProtocolBuffers.ICodedInputStream)))
		{
            Google.ProtocolBuffers.ICodedInputStream arg0 = (Google.ProtocolBuffers.ICodedInputStream)LuaScriptMgr.GetLuaObject(L, 1);
			com.norbelio.common.proto.client.ApplyInfo o = com.norbelio.common.proto.client.ApplyInfo.ParseFrom(arg0);
			LuaScriptMgr.PushObject(L, o);
			return 1;
        }  
        else if (count == 1 && LuaScriptMgr.CheckTypes(L, 1, typeof(System.IO.Stream)))
		{
            System.IO.Stream arg0 = (System.IO.Stream)LuaScriptMgr.GetLuaObject(L, 1);
			com.norbelio.common.proto.client.ApplyInfo o = com.norbelio.common.proto.client.ApplyInfo.ParseFrom(arg0);
			LuaScriptMgr.PushObject(L, o);
			return 1;
        }  		
		else if (count == 1 && LuaScriptMgr.CheckTypes(L, 1, typeof(byte[])))
		{
			// Byte arrays are read with GetArrayNumber<byte>, unlike the other single-argument
			// branches, which use GetLuaObject.
			byte[] arg0 = LuaScriptMgr.GetArrayNumber<byte>(L, 1);
			com.norbelio.common.proto.client.ApplyInfo o = com.norbelio.common.proto.client.ApplyInfo.ParseFrom(arg0);
			LuaScriptMgr.PushObject(L, o);
			return 1;
		}  
        else if (count == 1 && LuaScriptMgr.CheckTypes(L, 1, typeof(Google.ProtocolBuffers.ByteString)))
		{
			Google.ProtocolBuffers.ByteString arg0 = (Google.ProtocolBuffers.ByteString)LuaScriptMgr.GetLuaObject(L, 1);
			com.norbelio.common.proto.client.ApplyInfo o = com.norbelio.common.proto.client.ApplyInfo.ParseFrom(arg0);
			LuaScriptMgr.PushObject(L, o);
			return 1;
		}         
        else if (count == 2 && LuaScriptMgr.CheckTypes(L, 1, typeof(Google.ProtocolBuffers.ICodedInputStream), typeof(Google.ProtocolBuffers.ExtensionRegistry)))
        {
            Google.ProtocolBuffers.ICodedInputStream arg0 = (Google.ProtocolBuffers.ICodedInputStream)LuaScriptMgr.GetLuaObject(L, 1);
            Google.ProtocolBuffers.ExtensionRegistry arg1 = (Google.ProtocolBuffers.ExtensionRegistry)LuaScriptMgr.GetLuaObject(L, 2);
            com.norbelio.common.proto.client.ApplyInfo o = com.norbelio.common.proto.client.ApplyInfo.ParseFrom(arg0, arg1);
            LuaScriptMgr.PushObject(L, o);
            return 1;
        }
        else if (count == 2 && LuaScriptMgr.CheckTypes(L, 1, typeof(System.IO.Stream), typeof(Google.ProtocolBuffers.ExtensionRegistry)))
        {
            System.IO.Stream arg0 = (System.IO.Stream)LuaScriptMgr.GetLuaObject(L, 1);
            Google.ProtocolBuffers.ExtensionRegistry arg1 = (Google.ProtocolBuffers.ExtensionRegistry)LuaScriptMgr.GetLuaObject(L, 2);
            com.norbelio.common.proto.client.ApplyInfo o = com.norbelio.common.proto.client.ApplyInfo.ParseFrom(arg0, arg1);
            LuaScriptMgr.PushObject(L, o);
            return 1;
        }
        else if (count == 2 && LuaScriptMgr.CheckTypes(L, 1, typeof(Google.ProtocolBuffers.ByteString), typeof(Google.ProtocolBuffers.ExtensionRegistry)))
        {
            Google.ProtocolBuffers.ByteString arg0 = (Google.ProtocolBuffers.ByteString)LuaScriptMgr.GetLuaObject(L, 1);
            Google.ProtocolBuffers.ExtensionRegistry arg1 = (Google.ProtocolBuffers.ExtensionRegistry)LuaScriptMgr.GetLuaObject(L, 2);
            com.norbelio.common.proto.client.ApplyInfo o = com.norbelio.common.proto.client.ApplyInfo.ParseFrom(arg0, arg1);
            LuaScriptMgr.PushObject(L, o);
            return 1;
        }
        else if (count == 2 && LuaScriptMgr.CheckTypes(L, 1, typeof(byte[]), typeof(Google.ProtocolBuffers.ExtensionRegistry)))
        {
            byte[] arg0 = LuaScriptMgr.GetArrayNumber<byte>(L, 1);
            Google.ProtocolBuffers.ExtensionRegistry arg1 = (Google.ProtocolBuffers.ExtensionRegistry)LuaScriptMgr.GetLuaObject(L, 2);
            com.norbelio.common.proto.client.ApplyInfo o = com.norbelio.common.proto.client.ApplyInfo.ParseFrom(arg0, arg1);
            LuaScriptMgr.PushObject(L, o);
            return 1;
        }
        else
		{
            // Reached for any count other than 1 or 2, or when no type combination matches the
            // arguments.
            LuaDLL.luaL_error(L, "invalid arguments to method: com.norbelio.common.proto.client.ApplyInfo.ParseFrom");
            return 0;
        }
		
		}
		catch(Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int ParseDelimitedFrom(IntPtr L)
	{
		try
		{
		// Unlike ParseFrom, only the count is examined. Each argument is requested from
		// GetNetObject with its expected type, so type checking is left to that call.
		int count = LuaDLL.lua_gettop(L);

        if(count == 1)
        {
            System.IO.Stream arg0 = (System.IO.Stream)LuaScriptMgr.GetNetObject(L, 1, typeof(System.IO.Stream));
			com.norbelio.common.proto.client.ApplyInfo o = com.norbelio.common.proto.client.ApplyInfo.ParseDelimitedFrom(arg0);
			LuaScriptMgr.PushObject(L, o);
			return 1;
        }
		else if(count == 2)
        {
            System.IO.Stream arg0 = (System.IO.Stream)LuaScriptMgr.GetNetObject(L, 1, typeof(System.IO.Stream));
            Google.ProtocolBuffers.ExtensionRegistry arg1 = (Google.ProtocolBuffers.ExtensionRegistry)LuaScriptMgr.GetNetObject(L, 2, typeof(Google.ProtocolBuffers.ExtensionRegistry));
			com.norbelio.common.proto.client.ApplyInfo o = com.norbelio.common.proto.client.ApplyInfo.ParseDelimitedFrom(arg0, arg1);
			LuaScriptMgr.PushObject(L, o);
			return 1;
        }
        else        
        {
            // Zero arguments, or more than two, land here.
            LuaDLL.luaL_error(L, "invalid arguments to method: com.norbelio.common.proto.client.ApplyInfo.ParseDelimitedFrom");
            return 0;
        }       
		}
		catch(Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int CreateBuilder(IntPtr L)
	{
		// No try block surrounds this method. An exception thrown here is therefore not passed to
		// SetPendingException, as it is in the other parsing callbacks.
		int count = LuaDLL.lua_gettop(L);

        // No arguments gives an empty builder. One argument gives a builder started from that
        // ApplyInfo.
        if (count == 0)
        {
            com.norbelio.common.proto.client.ApplyInfo.Builder o = com.norbelio.common.proto.client.ApplyInfo.CreateBuilder();
            LuaScriptMgr.PushObject(L, o);
            return 1;
        }
        else if (count == 1)
        {
            com.norbelio.common.proto.client.ApplyInfo arg0 = (com.norbelio.common.proto.client.ApplyInfo)LuaScriptMgr.GetNetObject(L, 1, typeof(com.norbelio.common.proto.client.ApplyInfo));
            com.norbelio.common.proto.client.ApplyInfo.Builder o = com.norbelio.common.proto.client.ApplyInfo.CreateBuilder(arg0);
            LuaScriptMgr.PushObject(L, o);
            return 1;
        }
        else
        {
            // Two or more arguments reach this error.
            LuaDLL.luaL_error(L, "invalid arguments to method: com.norbelio.common.proto.client.ApplyInfo.CreateBuilder");
            return 0;
        }
        		
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int ToBuilder(IntPtr L)
	{
		try
		{
			// Takes only self, which must be the ApplyInfo at index 1.
			LuaScriptMgr.CheckArgsCount(L, 1);
			com.norbelio.common.proto.client.ApplyInfo obj = (com.norbelio.common.proto.client.ApplyInfo)LuaScriptMgr.GetNetObjectSelf(L, 1, "com.norbelio.common.proto.client.ApplyInfo");
			// The builder starts from this message's field values. CreateBuilderForType below
			// returns an empty builder instead.
			com.norbelio.common.proto.client.ApplyInfo.Builder o = obj.ToBuilder();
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
	static int CreateBuilderForType(IntPtr L)
	{
		try
		{
			LuaScriptMgr.CheckArgsCount(L, 1);
			com.norbelio.common.proto.client.ApplyInfo obj = (com.norbelio.common.proto.client.ApplyInfo)LuaScriptMgr.GetNetObjectSelf(L, 1, "com.norbelio.common.proto.client.ApplyInfo");
			// Returns a new builder for the same message type without copying this message's
			// fields.
			com.norbelio.common.proto.client.ApplyInfo.Builder o = obj.CreateBuilderForType();
			LuaScriptMgr.PushObject(L, o);
			return 1;
		}
		catch(Exception e)
		{ 
            LuaScriptMgr.Instance.lua.SetPendingException(e); 
            return 0;
        }
	}

}
