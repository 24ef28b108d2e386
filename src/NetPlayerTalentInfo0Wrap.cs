/*
 * Exposes the protobuf message type PlayerTalentInfo0 to Lua scripts as the library
 * NetPlayerTalentInfo0. Register builds a table of callable methods and a table of fields, each
 * field with a getter and a null setter. It passes both tables, the message type and its generic
 * base type to LuaScriptMgr.RegisterLib. Each callback reads its arguments from the Lua stack at
 * L, calls the matching message member, pushes any result and returns how many values it pushed.
 * Lua cannot construct the message directly, so instances come from ParseFrom, ParseDelimitedFrom,
 * DefaultInstance or builders.
 */
using System;
using LuaInterface;

/// <summary>
/// Everything except the empty constructor is static, so the class keeps no per-instance state and
/// is only a holder for the registration and its callbacks.
/// </summary>
public class NetPlayerTalentInfo0Wrap
{
	public NetPlayerTalentInfo0Wrap()
	{
	}

	/// <summary>
	/// Cached once per process and handed back to Lua by GetClassType; it names the same type that
	/// Register passes to RegisterLib, so the two stay consistent only while both refer to
	/// PlayerTalentInfo0.
	/// </summary>
	private static System.Type classType = typeof(com.norbelio.common.proto.client.PlayerTalentInfo0);

	/// <summary>
	/// Must run against a Lua state before any script refers to NetPlayerTalentInfo0. The string in
	/// each LuaMethod and LuaField is the key Lua code uses, so renaming a string changes the
	/// script-facing API even when the C# method keeps its name.
	/// </summary>
	public static void Register(System.IntPtr L)
	{
		// "New" is bound to _CreateNetPlayerTalentInfo0 rather than to a constructor, so
		// NetPlayerTalentInfo0.New() from Lua always ends in a Lua error.
		LuaMethod[] regs = new LuaMethod[]
		{
			new LuaMethod("GetValue", GetValue),
			new LuaMethod("WriteTo", WriteTo),
			new LuaMethod("GetHashCode", GetHashCode),
			new LuaMethod("Equals", Equals),
			new LuaMethod("ParseFrom", ParseFrom),
			new LuaMethod("ParseDelimitedFrom", ParseDelimitedFrom),
			new LuaMethod("CreateBuilder", CreateBuilder),
			new LuaMethod("ToBuilder", ToBuilder),
			new LuaMethod("CreateBuilderForType", CreateBuilderForType),
			new LuaMethod("New", _CreateNetPlayerTalentInfo0),
			new LuaMethod("GetClassType", GetClassType),
		};

		// Every entry passes null as the setter, so all of these are read-only from Lua. The seven
		// FieldNumber constants and DefaultInstance are static and ignore the stack. The other
		// seventeen read an instance from stack slot 1, so they only work when indexed on a
		// message object.
		LuaField[] fields = new LuaField[]
		{
			new LuaField("IdFieldNumber", get_IdFieldNumber, null),
			new LuaField("SysTalentIdFieldNumber", get_SysTalentIdFieldNumber, null),
			new LuaField("SeqFieldNumber", get_SeqFieldNumber, null),
			new LuaField("QualityFieldNumber", get_QualityFieldNumber, null),
			new LuaField("RankFieldNumber", get_RankFieldNumber, null),
			new LuaField("SubTypeFieldNumber", get_SubTypeFieldNumber, null),
			new LuaField("ValueFieldNumber", get_ValueFieldNumber, null),
			new LuaField("DefaultInstance", get_DefaultInstance, null),
			new LuaField("DefaultInstanceForType", get_DefaultInstanceForType, null),
			new LuaField("HasId", get_HasId, null),
			new LuaField("Id", get_Id, null),
			new LuaField("HasSysTalentId", get_HasSysTalentId, null),
			new LuaField("SysTalentId", get_SysTalentId, null),
			new LuaField("HasSeq", get_HasSeq, null),
			new LuaField("Seq", get_Seq, null),
			new LuaField("HasQuality", get_HasQuality, null),
			new LuaField("Quality", get_Quality, null),
			new LuaField("HasRank", get_HasRank, null),
			new LuaField("Rank", get_Rank, null),
			new LuaField("HasSubType", get_HasSubType, null),
			new LuaField("SubType", get_SubType, null),
			new LuaField("ValueList", get_ValueList, null),
			new LuaField("ValueCount", get_ValueCount, null),
			new LuaField("IsInitialized", get_IsInitialized, null),
			new LuaField("SerializedSize", get_SerializedSize, null),
		};

		// The Lua library name differs from the C# type name, so scripts must use
		// NetPlayerTalentInfo0. The final argument is the generic base GeneratedMessageLite closed
		// over the message and its Builder type.
		LuaScriptMgr.RegisterLib(L, "NetPlayerTalentInfo0", typeof(com.norbelio.common.proto.client.PlayerTalentInfo0), regs, fields, typeof(Google.ProtocolBuffers.GeneratedMessageLite<com.norbelio.common.proto.client.PlayerTalentInfo0, com.norbelio.common.proto.client.PlayerTalentInfo0.Builder>));
	}

	/// <summary>
	/// Registered as New. It exists only to report that the type cannot be built from Lua; use
	/// CreateBuilder or a ParseFrom overload instead.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int _CreateNetPlayerTalentInfo0(IntPtr L)
	{
		// Raises a Lua error with a fixed message; the return of 0 means no values were pushed.
		LuaDLL.luaL_error(L, "com.norbelio.common.proto.client.PlayerTalentInfo0 class does not have a constructor function");
		return 0;
	}

	/// <summary>
	/// Pushes the cached classType and reads no arguments, so the stack contents do not matter.
	/// Unlike most callbacks here, it has no try block.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetClassType(IntPtr L)
	{
		LuaScriptMgr.Push(L, classType);
		return 1;
	}

	/// <summary>
	/// First of seven getters that push a constant field number from the message class and read
	/// nothing from the stack. In protobuf these numbers are the tags that identify each field in
	/// the encoded bytes, so they must match the peer that produced or will read the data.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_IdFieldNumber(IntPtr L)
	{
		try
		{
			LuaScriptMgr.Push(L, com.norbelio.common.proto.client.PlayerTalentInfo0.IdFieldNumber);
			return 1;
		}
		catch (Exception e)
		{
			// Exception path shared by most callbacks. The exception is stored on the Lua wrapper
			// with SetPendingException instead of being thrown across the native Lua call, and the
			// 0 tells Lua that no result was pushed.
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_SysTalentIdFieldNumber(IntPtr L)
	{
		try
		{
			LuaScriptMgr.Push(L, com.norbelio.common.proto.client.PlayerTalentInfo0.SysTalentIdFieldNumber);
			return 1;
		}
		catch (Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_SeqFieldNumber(IntPtr L)
	{
		try
		{
			LuaScriptMgr.Push(L, com.norbelio.common.proto.client.PlayerTalentInfo0.SeqFieldNumber);
			return 1;
		}
		catch (Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_QualityFieldNumber(IntPtr L)
	{
		try
		{
			LuaScriptMgr.Push(L, com.norbelio.common.proto.client.PlayerTalentInfo0.QualityFieldNumber);
			return 1;
		}
		catch (Exception e)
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
			LuaScriptMgr.Push(L, com.norbelio.common.proto.client.PlayerTalentInfo0.RankFieldNumber);
			return 1;
		}
		catch (Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_SubTypeFieldNumber(IntPtr L)
	{
		try
		{
			LuaScriptMgr.Push(L, com.norbelio.common.proto.client.PlayerTalentInfo0.SubTypeFieldNumber);
			return 1;
		}
		catch (Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_ValueFieldNumber(IntPtr L)
	{
		try
		{
			LuaScriptMgr.Push(L, com.norbelio.common.proto.client.PlayerTalentInfo0.ValueFieldNumber);
			return 1;
		}
		catch (Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	/// <summary>
	/// DefaultInstance is static, so this getter ignores the stack. It uses PushObject rather than
	/// Push because the value is a message object, not a number or bool.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_DefaultInstance(IntPtr L)
	{
		try
		{
			LuaScriptMgr.PushObject(L, com.norbelio.common.proto.client.PlayerTalentInfo0.DefaultInstance);
			return 1;
		}
		catch (Exception e)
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
			// Instance getters take the message from slot 1, the value being indexed from Lua.
			object o = LuaScriptMgr.GetLuaObject(L, 1);
			// If slot 1 holds an object of another C# type, this cast throws InvalidCastException
			// and control goes to the catch block, not to the null branch below.
			com.norbelio.common.proto.client.PlayerTalentInfo0 obj = (com.norbelio.common.proto.client.PlayerTalentInfo0)o;

			// A null object picks its error text by the Lua type of slot 1. A table gets "unknown
			// member name", and any other type gets "attempt to index ... on a nil value".
			if (obj == null)
			{
				var type = LuaDLL.lua_type(L, 1);

				if (type == LuaTypes.LUA_TTABLE)
				{
					LuaDLL.luaL_error(L, "unknown member name DefaultInstanceForType");
				}
				else
				{
					LuaDLL.luaL_error(L, "attempt to index DefaultInstanceForType on a nil value");
				}
			}
			// Every instance getter below repeats this pattern; only the member read and the name
			// in the error messages differ.
			LuaScriptMgr.PushObject(L, obj.DefaultInstanceForType);
			return 1;
		}
		catch (Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	/// <summary>
	/// Has getters pair with value getters. In Google.ProtocolBuffers generated messages an unset
	/// optional field reads as its default value, so Lua code should check HasId before treating Id
	/// as meaningful.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_HasId(IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);
			com.norbelio.common.proto.client.PlayerTalentInfo0 obj = (com.norbelio.common.proto.client.PlayerTalentInfo0)o;

			if (obj == null)
			{
				var type = LuaDLL.lua_type(L, 1);

				if (type == LuaTypes.LUA_TTABLE)
				{
					LuaDLL.luaL_error(L, "unknown member name HasId");
				}
				else
				{
					LuaDLL.luaL_error(L, "attempt to index HasId on a nil value");
				}
			}
			LuaScriptMgr.Push(L, obj.HasId);
			return 1;
		}
		catch (Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	/// <summary>
	/// Reads the Id field through the same slot 1 lookup and null handling as the getters above.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_Id(IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);
			com.norbelio.common.proto.client.PlayerTalentInfo0 obj = (com.norbelio.common.proto.client.PlayerTalentInfo0)o;

			if (obj == null)
			{
				var type = LuaDLL.lua_type(L, 1);

				if (type == LuaTypes.LUA_TTABLE)
				{
					LuaDLL.luaL_error(L, "unknown member name Id");
				}
				else
				{
					LuaDLL.luaL_error(L, "attempt to index Id on a nil value");
				}
			}
			// The C# type of obj.Id selects the Push overload at compile time, which decides the
			// Lua type the script receives.
			LuaScriptMgr.Push(L, obj.Id);
			return 1;
		}
		catch (Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	/// <summary>
	/// SysTalentId has its own HasSysTalentId flag, so a zero value and an unset field can be told
	/// apart only through that flag.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_HasSysTalentId(IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);
			com.norbelio.common.proto.client.PlayerTalentInfo0 obj = (com.norbelio.common.proto.client.PlayerTalentInfo0)o;

			if (obj == null)
			{
				var type = LuaDLL.lua_type(L, 1);

				if (type == LuaTypes.LUA_TTABLE)
				{
					LuaDLL.luaL_error(L, "unknown member name HasSysTalentId");
				}
				else
				{
					LuaDLL.luaL_error(L, "attempt to index HasSysTalentId on a nil value");
				}
			}
			LuaScriptMgr.Push(L, obj.HasSysTalentId);
			return 1;
		}
		catch (Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_SysTalentId(IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);
			com.norbelio.common.proto.client.PlayerTalentInfo0 obj = (com.norbelio.common.proto.client.PlayerTalentInfo0)o;

			if (obj == null)
			{
				var type = LuaDLL.lua_type(L, 1);

				if (type == LuaTypes.LUA_TTABLE)
				{
					LuaDLL.luaL_error(L, "unknown member name SysTalentId");
				}
				else
				{
					LuaDLL.luaL_error(L, "attempt to index SysTalentId on a nil value");
				}
			}
			LuaScriptMgr.Push(L, obj.SysTalentId);
			return 1;
		}
		catch (Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	/// <summary>
	/// Has/value pair for Seq; the same set-versus-default rule as HasId applies.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_HasSeq(IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);
			com.norbelio.common.proto.client.PlayerTalentInfo0 obj = (com.norbelio.common.proto.client.PlayerTalentInfo0)o;

			if (obj == null)
			{
				var type = LuaDLL.lua_type(L, 1);

				if (type == LuaTypes.LUA_TTABLE)
				{
					LuaDLL.luaL_error(L, "unknown member name HasSeq");
				}
				else
				{
					LuaDLL.luaL_error(L, "attempt to index HasSeq on a nil value");
				}
			}
			LuaScriptMgr.Push(L, obj.HasSeq);
			return 1;
		}
		catch (Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_Seq(IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);
			com.norbelio.common.proto.client.PlayerTalentInfo0 obj = (com.norbelio.common.proto.client.PlayerTalentInfo0)o;

			if (obj == null)
			{
				var type = LuaDLL.lua_type(L, 1);

				if (type == LuaTypes.LUA_TTABLE)
				{
					LuaDLL.luaL_error(L, "unknown member name Seq");
				}
				else
				{
					LuaDLL.luaL_error(L, "attempt to index Seq on a nil value");
				}
			}
			LuaScriptMgr.Push(L, obj.Seq);
			return 1;
		}
		catch (Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	/// <summary>
	/// Has/value pair for Quality; the same set-versus-default rule as HasId applies.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_HasQuality(IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);
			com.norbelio.common.proto.client.PlayerTalentInfo0 obj = (com.norbelio.common.proto.client.PlayerTalentInfo0)o;

			if (obj == null)
			{
				var type = LuaDLL.lua_type(L, 1);

				if (type == LuaTypes.LUA_TTABLE)
				{
					LuaDLL.luaL_error(L, "unknown member name HasQuality");
				}
				else
				{
					LuaDLL.luaL_error(L, "attempt to index HasQuality on a nil value");
				}
			}
			LuaScriptMgr.Push(L, obj.HasQuality);
			return 1;
		}
		catch (Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_Quality(IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);
			com.norbelio.common.proto.client.PlayerTalentInfo0 obj = (com.norbelio.common.proto.client.PlayerTalentInfo0)o;

			if (obj == null)
			{
				var type = LuaDLL.lua_type(L, 1);

				if (type == LuaTypes.LUA_TTABLE)
				{
					LuaDLL.luaL_error(L, "unknown member name Quality");
				}
				else
				{
					LuaDLL.luaL_error(L, "attempt to index Quality on a nil value");
				}
			}
			LuaScriptMgr.Push(L, obj.Quality);
			return 1;
		}
		catch (Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	/// <summary>
	/// Has/value pair for Rank; the same set-versus-default rule as HasId applies.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_HasRank(IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);
			com.norbelio.common.proto.client.PlayerTalentInfo0 obj = (com.norbelio.common.proto.client.PlayerTalentInfo0)o;

			if (obj == null)
			{
				var type = LuaDLL.lua_type(L, 1);

				if (type == LuaTypes.LUA_TTABLE)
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
		catch (Exception e)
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
			object o = LuaScriptMgr.GetLuaObject(L, 1);
			com.norbelio.common.proto.client.PlayerTalentInfo0 obj = (com.norbelio.common.proto.client.PlayerTalentInfo0)o;

			if (obj == null)
			{
				var type = LuaDLL.lua_type(L, 1);

				if (type == LuaTypes.LUA_TTABLE)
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
		catch (Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	/// <summary>
	/// Has/value pair for SubType; the same set-versus-default rule as HasId applies.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_HasSubType(IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);
			com.norbelio.common.proto.client.PlayerTalentInfo0 obj = (com.norbelio.common.proto.client.PlayerTalentInfo0)o;

			if (obj == null)
			{
				var type = LuaDLL.lua_type(L, 1);

				if (type == LuaTypes.LUA_TTABLE)
				{
					LuaDLL.luaL_error(L, "unknown member name HasSubType");
				}
				else
				{
					LuaDLL.luaL_error(L, "attempt to index HasSubType on a nil value");
				}
			}
			LuaScriptMgr.Push(L, obj.HasSubType);
			return 1;
		}
		catch (Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_SubType(IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);
			com.norbelio.common.proto.client.PlayerTalentInfo0 obj = (com.norbelio.common.proto.client.PlayerTalentInfo0)o;

			if (obj == null)
			{
				var type = LuaDLL.lua_type(L, 1);

				if (type == LuaTypes.LUA_TTABLE)
				{
					LuaDLL.luaL_error(L, "unknown member name SubType");
				}
				else
				{
					LuaDLL.luaL_error(L, "attempt to index SubType on a nil value");
				}
			}
			LuaScriptMgr.Push(L, obj.SubType);
			return 1;
		}
		catch (Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	/// <summary>
	/// The repeated Value field has no Has flag. Presence is expressed by ValueCount being above
	/// zero.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_ValueList(IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);
			com.norbelio.common.proto.client.PlayerTalentInfo0 obj = (com.norbelio.common.proto.client.PlayerTalentInfo0)o;

			if (obj == null)
			{
				var type = LuaDLL.lua_type(L, 1);

				if (type == LuaTypes.LUA_TTABLE)
				{
					LuaDLL.luaL_error(L, "unknown member name ValueList");
				}
				else
				{
					LuaDLL.luaL_error(L, "attempt to index ValueList on a nil value");
				}
			}
			// Pushes the collection as a single object instead of copying its elements into a Lua
			// table. To read one element by position, GetValue avoids handling the collection in
			// Lua.
			LuaScriptMgr.PushObject(L, obj.ValueList);
			return 1;
		}
		catch (Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	/// <summary>
	/// Gives the number of elements in the repeated Value field. Valid indexes for GetValue run
	/// from 0 to ValueCount minus 1, so a count of 3 allows 0, 1 and 2.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_ValueCount(IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);
			com.norbelio.common.proto.client.PlayerTalentInfo0 obj = (com.norbelio.common.proto.client.PlayerTalentInfo0)o;

			if (obj == null)
			{
				var type = LuaDLL.lua_type(L, 1);

				if (type == LuaTypes.LUA_TTABLE)
				{
					LuaDLL.luaL_error(L, "unknown member name ValueCount");
				}
				else
				{
					LuaDLL.luaL_error(L, "attempt to index ValueCount on a nil value");
				}
			}
			LuaScriptMgr.Push(L, obj.ValueCount);
			return 1;
		}
		catch (Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	/// <summary>
	/// In protobuf this reports whether every required field is set. A message built through a
	/// builder is normally checked against it before use.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_IsInitialized(IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);
			com.norbelio.common.proto.client.PlayerTalentInfo0 obj = (com.norbelio.common.proto.client.PlayerTalentInfo0)o;

			if (obj == null)
			{
				var type = LuaDLL.lua_type(L, 1);

				if (type == LuaTypes.LUA_TTABLE)
				{
					LuaDLL.luaL_error(L, "unknown member name IsInitialized");
				}
				else
				{
					LuaDLL.luaL_error(L, "attempt to index IsInitialized on a nil value");
				}
			}
			LuaScriptMgr.Push(L, obj.IsInitialized);
			return 1;
		}
		catch (Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	/// <summary>
	/// Reports the number of bytes that WriteTo emits for this message, which is useful for sizing
	/// a buffer before writing.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_SerializedSize(IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);
			com.norbelio.common.proto.client.PlayerTalentInfo0 obj = (com.norbelio.common.proto.client.PlayerTalentInfo0)o;

			if (obj == null)
			{
				var type = LuaDLL.lua_type(L, 1);

				if (type == LuaTypes.LUA_TTABLE)
				{
					LuaDLL.luaL_error(L, "unknown member name SerializedSize");
				}
				else
				{
					LuaDLL.luaL_error(L, "attempt to index SerializedSize on a nil value");
				}
			}
			LuaScriptMgr.Push(L, obj.SerializedSize);
			return 1;
		}
		catch (Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	/// <summary>
	/// Reads one element of the repeated Value field by zero-based index and returns it as a float.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetValue(IntPtr L)
	{
		try
		{
			// Two arguments are expected, the message as self and the index, as in
			// msg:GetValue(i).
			LuaScriptMgr.CheckArgsCount(L, 2);
			com.norbelio.common.proto.client.PlayerTalentInfo0 obj = (com.norbelio.common.proto.client.PlayerTalentInfo0)LuaScriptMgr.GetNetObjectSelf(L, 1, "com.norbelio.common.proto.client.PlayerTalentInfo0");
			// GetNumber yields a double, and the cast truncates toward zero, so 1.9 reads element
			// 1 and -0.5 reads element 0. An index outside 0 to ValueCount minus 1 makes the list
			// access throw, which reaches the catch block.
			int arg0 = (int)LuaScriptMgr.GetNumber(L, 2);
			float o = obj.GetValue(arg0);
			LuaScriptMgr.Push(L, o);
			return 1;
		}
		catch (Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	/// <summary>
	/// Serializes the message into a coded output stream that the caller supplies as a C# object in
	/// slot 2. The return of 0 reflects that WriteTo is void; the bytes end up in the stream, not
	/// on the Lua stack.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int WriteTo(IntPtr L)
	{
		try
		{
			LuaScriptMgr.CheckArgsCount(L, 2);
			com.norbelio.common.proto.client.PlayerTalentInfo0 obj = (com.norbelio.common.proto.client.PlayerTalentInfo0)LuaScriptMgr.GetNetObjectSelf(L, 1, "com.norbelio.common.proto.client.PlayerTalentInfo0");
			Google.ProtocolBuffers.ICodedOutputStream arg0 = (Google.ProtocolBuffers.ICodedOutputStream)LuaScriptMgr.GetNetObject(L, 2, typeof(Google.ProtocolBuffers.ICodedOutputStream));
			obj.WriteTo(arg0);
			return 0;
		}
		catch (Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	/// <summary>
	/// Exposes the message's own hash code, which protobuf derives from field values, so two equal
	/// messages give the same number.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetHashCode(IntPtr L)
	{
		try
		{
			LuaScriptMgr.CheckArgsCount(L, 1);
			com.norbelio.common.proto.client.PlayerTalentInfo0 obj = (com.norbelio.common.proto.client.PlayerTalentInfo0)LuaScriptMgr.GetNetObjectSelf(L, 1, "com.norbelio.common.proto.client.PlayerTalentInfo0");
			int o = obj.GetHashCode();
			LuaScriptMgr.Push(L, o);
			return 1;
		}
		catch (Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	/// <summary>
	/// Compares a message with any value through the message's Equals, which in protobuf compares
	/// field values rather than references.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Equals(IntPtr L)
	{
		try
		{
			LuaScriptMgr.CheckArgsCount(L, 2);
			// GetVarObject plus "as" yields null for nil or for any non-message value in slot 1,
			// and no exception is thrown here.
			com.norbelio.common.proto.client.PlayerTalentInfo0 obj = LuaScriptMgr.GetVarObject(L, 1) as com.norbelio.common.proto.client.PlayerTalentInfo0;
			object arg0 = LuaScriptMgr.GetVarObject(L, 2);
			// With no message in slot 1, the result is true only when slot 2 is nil as well. For
			// example, Equals(nil, nil) gives true and Equals(nil, msg) gives false.
			bool o = obj != null ? obj.Equals(arg0) : arg0 == null;
			LuaScriptMgr.Push(L, o);
			return 1;
		}
		catch (Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	/// <summary>
	/// Resolves one of eight ParseFrom overloads by argument count and the types in the slots. The
	/// first matching branch wins, so if a value passes two type checks, the branch order decides
	/// which overload runs.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int ParseFrom(IntPtr L)
	{
		try
		{
		int count = LuaDLL.lua_gettop(L);

		if (count == 1 && LuaScriptMgr.CheckTypes(L, 1, typeof(Google.ProtocolBuffers.ICodedInputStream)))
		{
			Google.ProtocolBuffers.ICodedInputStream arg0 = (Google.ProtocolBuffers.ICodedInputStream)LuaScriptMgr.GetLuaObject(L, 1);
			com.norbelio.common.proto.client.PlayerTalentInfo0 o = com.norbelio.common.proto.client.PlayerTalentInfo0.ParseFrom(arg0);
			LuaScriptMgr.PushObject(L, o);
			return 1;
		}
		else if (count == 1 && LuaScriptMgr.CheckTypes(L, 1, typeof(System.IO.Stream)))
		{
			System.IO.Stream arg0 = (System.IO.Stream)LuaScriptMgr.GetLuaObject(L, 1);
			com.norbelio.common.proto.client.PlayerTalentInfo0 o = com.norbelio.common.proto.client.PlayerTalentInfo0.ParseFrom(arg0);
			LuaScriptMgr.PushObject(L, o);
			return 1;
		}
		else if (count == 1 && LuaScriptMgr.CheckTypes(L, 1, typeof(byte[])))
		{
			// Byte arrays go through GetArrayNumber<byte> instead of GetLuaObject, which is why
			// this branch is separate from the object-typed ones.
			byte[] arg0 = LuaScriptMgr.GetArrayNumber<byte>(L, 1);
			com.norbelio.common.proto.client.PlayerTalentInfo0 o = com.norbelio.common.proto.client.PlayerTalentInfo0.ParseFrom(arg0);
			LuaScriptMgr.PushObject(L, o);
			return 1;
		}
		else if (count == 1 && LuaScriptMgr.CheckTypes(L, 1, typeof(Google.ProtocolBuffers.ByteString)))
		{
			Google.ProtocolBuffers.ByteString arg0 = (Google.ProtocolBuffers.ByteString)LuaScriptMgr.GetLuaObject(L, 1);
			com.norbelio.common.proto.client.PlayerTalentInfo0 o = com.norbelio.common.proto.client.PlayerTalentInfo0.ParseFrom(arg0);
			LuaScriptMgr.PushObject(L, o);
			return 1;
		}
		else if (count == 2 && LuaScriptMgr.CheckTypes(L, 1, typeof(Google.ProtocolBuffers.ICodedInputStream), typeof(Google.ProtocolBuffers.ExtensionRegistry)))
		{
			Google.ProtocolBuffers.ICodedInputStream arg0 = (Google.ProtocolBuffers.ICodedInputStream)LuaScriptMgr.GetLuaObject(L, 1);
			Google.ProtocolBuffers.ExtensionRegistry arg1 = (Google.ProtocolBuffers.ExtensionRegistry)LuaScriptMgr.GetLuaObject(L, 2);
			com.norbelio.common.proto.client.PlayerTalentInfo0 o = com.norbelio.common.proto.client.PlayerTalentInfo0.ParseFrom(arg0, arg1);
			LuaScriptMgr.PushObject(L, o);
			return 1;
		}
		else if (count == 2 && LuaScriptMgr.CheckTypes(L, 1, typeof(System.IO.Stream), typeof(Google.ProtocolBuffers.ExtensionRegistry)))
		{
			System.IO.Stream arg0 = (System.IO.Stream)LuaScriptMgr.GetLuaObject(L, 1);
			Google.ProtocolBuffers.ExtensionRegistry arg1 = (Google.ProtocolBuffers.ExtensionRegistry)LuaScriptMgr.GetLuaObject(L, 2);
			com.norbelio.common.proto.client.PlayerTalentInfo0 o = com.norbelio.common.proto.client.PlayerTalentInfo0.ParseFrom(arg0, arg1);
			LuaScriptMgr.PushObject(L, o);
			return 1;
		}
		else if (count == 2 && LuaScriptMgr.CheckTypes(L, 1, typeof(Google.ProtocolBuffers.ByteString), typeof(Google.ProtocolBuffers.ExtensionRegistry)))
		{
			Google.ProtocolBuffers.ByteString arg0 = (Google.ProtocolBuffers.ByteString)LuaScriptMgr.GetLuaObject(L, 1);
			Google.ProtocolBuffers.ExtensionRegistry arg1 = (Google.ProtocolBuffers.ExtensionRegistry)LuaScriptMgr.GetLuaObject(L, 2);
			com.norbelio.common.proto.client.PlayerTalentInfo0 o = com.norbelio.common.proto.client.PlayerTalentInfo0.ParseFrom(arg0, arg1);
			LuaScriptMgr.PushObject(L, o);
			return 1;
		}
		else if (count == 2 && LuaScriptMgr.CheckTypes(L, 1, typeof(byte[]), typeof(Google.ProtocolBuffers.ExtensionRegistry)))
		{
			byte[] arg0 = LuaScriptMgr.GetArrayNumber<byte>(L, 1);
			Google.ProtocolBuffers.ExtensionRegistry arg1 = (Google.ProtocolBuffers.ExtensionRegistry)LuaScriptMgr.GetLuaObject(L, 2);
			com.norbelio.common.proto.client.PlayerTalentInfo0 o = com.norbelio.common.proto.client.PlayerTalentInfo0.ParseFrom(arg0, arg1);
			LuaScriptMgr.PushObject(L, o);
			return 1;
		}
		// Reached when there are zero or more than two arguments, or when no branch's type check
		// matches.
		LuaDLL.luaL_error(L, "invalid arguments to method: com.norbelio.common.proto.client.PlayerTalentInfo0.ParseFrom");
		return 0;
		}
		catch (Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	/// <summary>
	/// Reads a length-prefixed message from a stream, the protobuf delimited format that
	/// WriteDelimitedTo produces. Unlike ParseFrom, it chooses the overload by count only, so a
	/// wrong type surfaces from GetNetObject rather than from the error below.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int ParseDelimitedFrom(IntPtr L)
	{
		try
		{
		int count = LuaDLL.lua_gettop(L);

		if (count == 1)
		{
			System.IO.Stream arg0 = (System.IO.Stream)LuaScriptMgr.GetNetObject(L, 1, typeof(System.IO.Stream));
			com.norbelio.common.proto.client.PlayerTalentInfo0 o = com.norbelio.common.proto.client.PlayerTalentInfo0.ParseDelimitedFrom(arg0);
			LuaScriptMgr.PushObject(L, o);
			return 1;
		}
		else if (count == 2)
		{
			System.IO.Stream arg0 = (System.IO.Stream)LuaScriptMgr.GetNetObject(L, 1, typeof(System.IO.Stream));
			Google.ProtocolBuffers.ExtensionRegistry arg1 = (Google.ProtocolBuffers.ExtensionRegistry)LuaScriptMgr.GetNetObject(L, 2, typeof(Google.ProtocolBuffers.ExtensionRegistry));
			com.norbelio.common.proto.client.PlayerTalentInfo0 o = com.norbelio.common.proto.client.PlayerTalentInfo0.ParseDelimitedFrom(arg0, arg1);
			LuaScriptMgr.PushObject(L, o);
			return 1;
		}
		LuaDLL.luaL_error(L, "invalid arguments to method: com.norbelio.common.proto.client.PlayerTalentInfo0.ParseDelimitedFrom");
		return 0;
		}
		catch (Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	/// <summary>
	/// With no arguments it returns an empty builder, and with one message it returns a builder
	/// pre-filled with that message's fields. This callback has no try block, so exceptions here do
	/// not go through SetPendingException.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int CreateBuilder(IntPtr L)
	{
		int count = LuaDLL.lua_gettop(L);

		if (count == 0)
		{
			com.norbelio.common.proto.client.PlayerTalentInfo0.Builder o = com.norbelio.common.proto.client.PlayerTalentInfo0.CreateBuilder();
			LuaScriptMgr.PushObject(L, o);
			return 1;
		}
		else if (count == 1)
		{
			com.norbelio.common.proto.client.PlayerTalentInfo0 arg0 = (com.norbelio.common.proto.client.PlayerTalentInfo0)LuaScriptMgr.GetNetObject(L, 1, typeof(com.norbelio.common.proto.client.PlayerTalentInfo0));
			com.norbelio.common.proto.client.PlayerTalentInfo0.Builder o = com.norbelio.common.proto.client.PlayerTalentInfo0.CreateBuilder(arg0);
			LuaScriptMgr.PushObject(L, o);
			return 1;
		}
		// Reached for two or more arguments.
		LuaDLL.luaL_error(L, "invalid arguments to method: com.norbelio.common.proto.client.PlayerTalentInfo0.CreateBuilder");
		return 0;
	}

	/// <summary>
	/// Returns a builder that starts from this message's field values. Protobuf messages are
	/// immutable, so changes made through the builder do not alter obj; call Build on the builder
	/// to get a new message.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int ToBuilder(IntPtr L)
	{
		try
		{
			LuaScriptMgr.CheckArgsCount(L, 1);
			com.norbelio.common.proto.client.PlayerTalentInfo0 obj = (com.norbelio.common.proto.client.PlayerTalentInfo0)LuaScriptMgr.GetNetObjectSelf(L, 1, "com.norbelio.common.proto.client.PlayerTalentInfo0");
			com.norbelio.common.proto.client.PlayerTalentInfo0.Builder o = obj.ToBuilder();
			LuaScriptMgr.PushObject(L, o);
			return 1;
		}
		catch (Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	/// <summary>
	/// Returns an empty builder of the same message type, ignoring obj's field values, unlike
	/// ToBuilder.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int CreateBuilderForType(IntPtr L)
	{
		try
		{
			LuaScriptMgr.CheckArgsCount(L, 1);
			com.norbelio.common.proto.client.PlayerTalentInfo0 obj = (com.norbelio.common.proto.client.PlayerTalentInfo0)LuaScriptMgr.GetNetObjectSelf(L, 1, "com.norbelio.common.proto.client.PlayerTalentInfo0");
			com.norbelio.common.proto.client.PlayerTalentInfo0.Builder o = obj.CreateBuilderForType();
			LuaScriptMgr.PushObject(L, o);
			return 1;
		}
		catch (Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}
}
