/// <summary>
/// Exposes the WantedCardInfo protocol buffer message to Lua scripts as the library
/// "NetWantedCardInfo", with read-only properties and a set of static and instance methods.
/// Register must run against a Lua state before any script touches the library; it binds each
/// Lua-visible name to one of the static callbacks below. Each callback receives the Lua state
/// pointer, reads its arguments from the Lua stack, calls the matching member of the message type,
/// pushes any result and returns how many values it pushed. Instance members take the message from
/// stack slot 1, and every callback except CreateBuilder catches .NET exceptions and stores them as
/// a pending exception on the shared LuaScriptMgr instance instead of letting them leave the
/// callback.
/// </summary>
public class NetWantedCardInfoWrap {
	/// <summary>
	/// Empty, and no member reads instance state; everything the wrapper does goes through its
	/// static callbacks.
	/// </summary>
	public NetWantedCardInfoWrap() {
	}
	/// <summary>
	/// Set once when the class is first used and never reassigned; GetClassType pushes this same
	/// Type object on every call.
	/// </summary>
	private static System.Type classType = typeof(com.norbelio.common.proto.client.WantedCardInfo);
	/// <summary>
	/// Call with a live Lua state before scripts use NetWantedCardInfo. The strings in the two
	/// arrays are the exact keys Lua code indexes, so renaming one here renames it for every script
	/// that uses it.
	/// </summary>
	public static void Register(System.IntPtr L) {
		// Method table pairing each Lua name with its callback. "New" maps to a callback that
		// always raises an error, so a message reaches Lua only through ParseFrom,
		// ParseDelimitedFrom, DefaultInstance, DefaultInstanceForType or a builder.
		LuaMethod[] regs = new LuaMethod[]{new LuaMethod("WriteTo", WriteTo), new LuaMethod("GetHashCode", GetHashCode), new LuaMethod("Equals", Equals), new LuaMethod("ParseFrom", ParseFrom), new LuaMethod("ParseDelimitedFrom", ParseDelimitedFrom), new LuaMethod("CreateBuilder", CreateBuilder), new LuaMethod("ToBuilder", ToBuilder), new LuaMethod("CreateBuilderForType", CreateBuilderForType), new LuaMethod("New", _CreateNetWantedCardInfo), new LuaMethod("GetClassType", GetClassType)};
		// Property table; every entry passes null as its setter, so this registration gives Lua a
		// way to read these values but none to assign them. The FieldNumber entries and
		// DefaultInstance ignore the object, while the rest read the message in stack slot 1.
		LuaField[] fields = new LuaField[]{new LuaField("IdFieldNumber", get_IdFieldNumber, null), new LuaField("ActorIdFieldNumber", get_ActorIdFieldNumber, null), new LuaField("StarFieldNumber", get_StarFieldNumber, null), new LuaField("GhostStoneFieldNumber", get_GhostStoneFieldNumber, null), new LuaField("HaveStoneFieldNumber", get_HaveStoneFieldNumber, null), new LuaField("StoneValueFieldNumber", get_StoneValueFieldNumber, null), new LuaField("IsShowFieldNumber", get_IsShowFieldNumber, null), new LuaField("DefaultInstance", get_DefaultInstance, null), new LuaField("DefaultInstanceForType", get_DefaultInstanceForType, null), new LuaField("HasId", get_HasId, null), new LuaField("Id", get_Id, null), new LuaField("HasActorId", get_HasActorId, null), new LuaField("ActorId", get_ActorId, null), new LuaField("HasStar", get_HasStar, null), new LuaField("Star", get_Star, null), new LuaField("HasGhostStone", get_HasGhostStone, null), new LuaField("GhostStone", get_GhostStone, null), new LuaField("HasHaveStone", get_HasHaveStone, null), new LuaField("HaveStone", get_HaveStone, null), new LuaField("HasStoneValue", get_HasStoneValue, null), new LuaField("StoneValue", get_StoneValue, null), new LuaField("HasIsShow", get_HasIsShow, null), new LuaField("IsShow", get_IsShow, null), new LuaField("IsInitialized", get_IsInitialized, null), new LuaField("SerializedSize", get_SerializedSize, null)};
		// Registers under the Lua name "NetWantedCardInfo" and passes the generic
		// GeneratedMessageLite base, closed over the message and its Builder, as the parent type
		// of the library.
		LuaScriptMgr.RegisterLib(L, "NetWantedCardInfo", typeof(com.norbelio.common.proto.client.WantedCardInfo), regs, fields, typeof(Google.ProtocolBuffers.GeneratedMessageLite<com.norbelio.common.proto.client.WantedCardInfo, com.norbelio.common.proto.client.WantedCardInfo.Builder>));
	}
	/// <summary>
	/// MonoPInvokeCallback marks the method as one that native Lua code calls back into, which
	/// ahead-of-time compiled Mono runtimes require for delegates handed to native code; each
	/// callback in this class carries it.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int _CreateNetWantedCardInfo(System.IntPtr L) {
		// Makes NetWantedCardInfo.New fail with a Lua error naming the type; Lua code gets
		// instances from CreateBuilder, ParseFrom or DefaultInstance instead.
		LuaInterface.LuaDLL.luaL_error(L, "com.norbelio.common.proto.client.WantedCardInfo class does not have a constructor function");
		// Reports zero results; reached only if luaL_error hands control back to this method.
		return 0;
	}
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int GetClassType(System.IntPtr L) {
		// One value pushed, so the callback reports 1 result to Lua.
		LuaScriptMgr.Push(L, classType);
		return 1;
	}
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_IdFieldNumber(System.IntPtr L) {
		try {
			LuaScriptMgr.Push(L, 1);
			return 1;
		} catch (System.Exception e) {
			// Records the exception on the shared Lua object rather than letting it unwind through
			// native Lua frames; every catch block in this class does the same.
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			// Zero results means nothing was pushed, so the Lua caller receives no value for the
			// property.
			return 0;
		}
	}
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_ActorIdFieldNumber(System.IntPtr L) {
		try {
			LuaScriptMgr.Push(L, 2);
			return 1;
		} catch (System.Exception e) {
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_StarFieldNumber(System.IntPtr L) {
		try {
			// Same shape as IdFieldNumber, with 3 fixed at compile time.
			LuaScriptMgr.Push(L, 3);
			return 1;
		} catch (System.Exception e) {
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_GhostStoneFieldNumber(System.IntPtr L) {
		try {
			LuaScriptMgr.Push(L, 4);
			return 1;
		} catch (System.Exception e) {
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_HaveStoneFieldNumber(System.IntPtr L) {
		try {
			LuaScriptMgr.Push(L, 5);
			return 1;
		} catch (System.Exception e) {
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_StoneValueFieldNumber(System.IntPtr L) {
		try {
			LuaScriptMgr.Push(L, 6);
			return 1;
		} catch (System.Exception e) {
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_IsShowFieldNumber(System.IntPtr L) {
		try {
			// Last of the seven numbers; a new field in the message needs its own getter like this
			// one and a new entry in the fields array in Register.
			LuaScriptMgr.Push(L, 7);
			return 1;
		} catch (System.Exception e) {
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_DefaultInstance(System.IntPtr L) {
		try {
			// Static property: the stack is not read, and Lua receives the library's shared
			// default instance of the message, which every call returns.
			LuaScriptMgr.PushObject(L, com.norbelio.common.proto.client.WantedCardInfo.DefaultInstance);
			return 1;
		} catch (System.Exception e) {
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_DefaultInstanceForType(System.IntPtr L) {
		try {
			// Slot 1 is the object being indexed, the x in x.DefaultInstanceForType.
			object o = LuaScriptMgr.GetLuaObject(L, 1);
			// A direct cast: an object of another .NET type throws InvalidCastException, which the
			// catch below turns into a pending exception, while an empty slot yields null and
			// reaches the check that follows.
			com.norbelio.common.proto.client.WantedCardInfo obj = (com.norbelio.common.proto.client.WantedCardInfo)o;
			if (obj == null) {
				// With no message found, the Lua type of slot 1 selects the error text: a table is
				// reported as lacking the member, anything else as indexing a nil value.
				LuaInterface.LuaTypes types = LuaInterface.LuaDLL.lua_type(L, 1);
				if (types == LuaInterface.LuaTypes.LUA_TTABLE) {
					LuaInterface.LuaDLL.luaL_error(L, "unknown member name DefaultInstanceForType");
				} else {
					LuaInterface.LuaDLL.luaL_error(L, "attempt to index DefaultInstanceForType on a nil value");
				}
			}
			// Pushed with PushObject because the result is a message object, not a plain Lua
			// value.
			LuaScriptMgr.PushObject(L, obj.DefaultInstanceForType);
			return 1;
		} catch (System.Exception e) {
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_HasId(System.IntPtr L) {
		try {
			object o = LuaScriptMgr.GetLuaObject(L, 1);
			com.norbelio.common.proto.client.WantedCardInfo obj = (com.norbelio.common.proto.client.WantedCardInfo)o;
			if (obj == null) {
				LuaInterface.LuaTypes types = LuaInterface.LuaDLL.lua_type(L, 1);
				if (types == LuaInterface.LuaTypes.LUA_TTABLE) {
					LuaInterface.LuaDLL.luaL_error(L, "unknown member name HasId");
				} else {
					LuaInterface.LuaDLL.luaL_error(L, "attempt to index HasId on a nil value");
				}
			}
			// Pushed as a Lua boolean.
			LuaScriptMgr.Push(L, obj.HasId);
			return 1;
		} catch (System.Exception e) {
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_Id(System.IntPtr L) {
		try {
			object o = LuaScriptMgr.GetLuaObject(L, 1);
			com.norbelio.common.proto.client.WantedCardInfo obj = (com.norbelio.common.proto.client.WantedCardInfo)o;
			if (obj == null) {
				LuaInterface.LuaTypes types = LuaInterface.LuaDLL.lua_type(L, 1);
				if (types == LuaInterface.LuaTypes.LUA_TTABLE) {
					LuaInterface.LuaDLL.luaL_error(L, "unknown member name Id");
				} else {
					LuaInterface.LuaDLL.luaL_error(L, "attempt to index Id on a nil value");
				}
			}
			// Pushed through the Push overload picked by the static .NET type of Id; an unset Id
			// gives its default value, with HasId false.
			LuaScriptMgr.Push(L, obj.Id);
			return 1;
		} catch (System.Exception e) {
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_HasActorId(System.IntPtr L) {
		try {
			object o = LuaScriptMgr.GetLuaObject(L, 1);
			com.norbelio.common.proto.client.WantedCardInfo obj = (com.norbelio.common.proto.client.WantedCardInfo)o;
			if (obj == null) {
				LuaInterface.LuaTypes types = LuaInterface.LuaDLL.lua_type(L, 1);
				if (types == LuaInterface.LuaTypes.LUA_TTABLE) {
					LuaInterface.LuaDLL.luaL_error(L, "unknown member name HasActorId");
				} else {
					LuaInterface.LuaDLL.luaL_error(L, "attempt to index HasActorId on a nil value");
				}
			}
			LuaScriptMgr.Push(L, obj.HasActorId);
			return 1;
		} catch (System.Exception e) {
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_ActorId(System.IntPtr L) {
		try {
			object o = LuaScriptMgr.GetLuaObject(L, 1);
			com.norbelio.common.proto.client.WantedCardInfo obj = (com.norbelio.common.proto.client.WantedCardInfo)o;
			if (obj == null) {
				LuaInterface.LuaTypes types = LuaInterface.LuaDLL.lua_type(L, 1);
				if (types == LuaInterface.LuaTypes.LUA_TTABLE) {
					LuaInterface.LuaDLL.luaL_error(L, "unknown member name ActorId");
				} else {
					LuaInterface.LuaDLL.luaL_error(L, "attempt to index ActorId on a nil value");
				}
			}
			// Same null and type checks as get_Id, applied to the ActorId field.
			LuaScriptMgr.Push(L, obj.ActorId);
			return 1;
		} catch (System.Exception e) {
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_HasStar(System.IntPtr L) {
		try {
			object o = LuaScriptMgr.GetLuaObject(L, 1);
			com.norbelio.common.proto.client.WantedCardInfo obj = (com.norbelio.common.proto.client.WantedCardInfo)o;
			if (obj == null) {
				LuaInterface.LuaTypes types = LuaInterface.LuaDLL.lua_type(L, 1);
				if (types == LuaInterface.LuaTypes.LUA_TTABLE) {
					LuaInterface.LuaDLL.luaL_error(L, "unknown member name HasStar");
				} else {
					LuaInterface.LuaDLL.luaL_error(L, "attempt to index HasStar on a nil value");
				}
			}
			LuaScriptMgr.Push(L, obj.HasStar);
			return 1;
		} catch (System.Exception e) {
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_Star(System.IntPtr L) {
		try {
			object o = LuaScriptMgr.GetLuaObject(L, 1);
			com.norbelio.common.proto.client.WantedCardInfo obj = (com.norbelio.common.proto.client.WantedCardInfo)o;
			if (obj == null) {
				LuaInterface.LuaTypes types = LuaInterface.LuaDLL.lua_type(L, 1);
				if (types == LuaInterface.LuaTypes.LUA_TTABLE) {
					LuaInterface.LuaDLL.luaL_error(L, "unknown member name Star");
				} else {
					LuaInterface.LuaDLL.luaL_error(L, "attempt to index Star on a nil value");
				}
			}
			// Star is read the same way; check HasStar first if an unset star must differ from its
			// default.
			LuaScriptMgr.Push(L, obj.Star);
			return 1;
		} catch (System.Exception e) {
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_HasGhostStone(System.IntPtr L) {
		try {
			object o = LuaScriptMgr.GetLuaObject(L, 1);
			com.norbelio.common.proto.client.WantedCardInfo obj = (com.norbelio.common.proto.client.WantedCardInfo)o;
			if (obj == null) {
				LuaInterface.LuaTypes types = LuaInterface.LuaDLL.lua_type(L, 1);
				if (types == LuaInterface.LuaTypes.LUA_TTABLE) {
					LuaInterface.LuaDLL.luaL_error(L, "unknown member name HasGhostStone");
				} else {
					LuaInterface.LuaDLL.luaL_error(L, "attempt to index HasGhostStone on a nil value");
				}
			}
			LuaScriptMgr.Push(L, obj.HasGhostStone);
			return 1;
		} catch (System.Exception e) {
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_GhostStone(System.IntPtr L) {
		try {
			object o = LuaScriptMgr.GetLuaObject(L, 1);
			com.norbelio.common.proto.client.WantedCardInfo obj = (com.norbelio.common.proto.client.WantedCardInfo)o;
			if (obj == null) {
				LuaInterface.LuaTypes types = LuaInterface.LuaDLL.lua_type(L, 1);
				if (types == LuaInterface.LuaTypes.LUA_TTABLE) {
					LuaInterface.LuaDLL.luaL_error(L, "unknown member name GhostStone");
				} else {
					LuaInterface.LuaDLL.luaL_error(L, "attempt to index GhostStone on a nil value");
				}
			}
			// GhostStone follows the same pattern, paired with HasGhostStone.
			LuaScriptMgr.Push(L, obj.GhostStone);
			return 1;
		} catch (System.Exception e) {
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_HasHaveStone(System.IntPtr L) {
		try {
			object o = LuaScriptMgr.GetLuaObject(L, 1);
			com.norbelio.common.proto.client.WantedCardInfo obj = (com.norbelio.common.proto.client.WantedCardInfo)o;
			if (obj == null) {
				LuaInterface.LuaTypes types = LuaInterface.LuaDLL.lua_type(L, 1);
				if (types == LuaInterface.LuaTypes.LUA_TTABLE) {
					LuaInterface.LuaDLL.luaL_error(L, "unknown member name HasHaveStone");
				} else {
					LuaInterface.LuaDLL.luaL_error(L, "attempt to index HasHaveStone on a nil value");
				}
			}
			LuaScriptMgr.Push(L, obj.HasHaveStone);
			return 1;
		} catch (System.Exception e) {
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_HaveStone(System.IntPtr L) {
		try {
			object o = LuaScriptMgr.GetLuaObject(L, 1);
			com.norbelio.common.proto.client.WantedCardInfo obj = (com.norbelio.common.proto.client.WantedCardInfo)o;
			if (obj == null) {
				LuaInterface.LuaTypes types = LuaInterface.LuaDLL.lua_type(L, 1);
				if (types == LuaInterface.LuaTypes.LUA_TTABLE) {
					LuaInterface.LuaDLL.luaL_error(L, "unknown member name HaveStone");
				} else {
					LuaInterface.LuaDLL.luaL_error(L, "attempt to index HaveStone on a nil value");
				}
			}
			// HaveStone value; HasHaveStone reports whether it was set.
			LuaScriptMgr.Push(L, obj.HaveStone);
			return 1;
		} catch (System.Exception e) {
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_HasStoneValue(System.IntPtr L) {
		try {
			object o = LuaScriptMgr.GetLuaObject(L, 1);
			com.norbelio.common.proto.client.WantedCardInfo obj = (com.norbelio.common.proto.client.WantedCardInfo)o;
			if (obj == null) {
				LuaInterface.LuaTypes types = LuaInterface.LuaDLL.lua_type(L, 1);
				if (types == LuaInterface.LuaTypes.LUA_TTABLE) {
					LuaInterface.LuaDLL.luaL_error(L, "unknown member name HasStoneValue");
				} else {
					LuaInterface.LuaDLL.luaL_error(L, "attempt to index HasStoneValue on a nil value");
				}
			}
			LuaScriptMgr.Push(L, obj.HasStoneValue);
			return 1;
		} catch (System.Exception e) {
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_StoneValue(System.IntPtr L) {
		try {
			object o = LuaScriptMgr.GetLuaObject(L, 1);
			com.norbelio.common.proto.client.WantedCardInfo obj = (com.norbelio.common.proto.client.WantedCardInfo)o;
			if (obj == null) {
				LuaInterface.LuaTypes types = LuaInterface.LuaDLL.lua_type(L, 1);
				if (types == LuaInterface.LuaTypes.LUA_TTABLE) {
					LuaInterface.LuaDLL.luaL_error(L, "unknown member name StoneValue");
				} else {
					LuaInterface.LuaDLL.luaL_error(L, "attempt to index StoneValue on a nil value");
				}
			}
			// StoneValue value; HasStoneValue reports whether it was set.
			LuaScriptMgr.Push(L, obj.StoneValue);
			return 1;
		} catch (System.Exception e) {
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_HasIsShow(System.IntPtr L) {
		try {
			object o = LuaScriptMgr.GetLuaObject(L, 1);
			com.norbelio.common.proto.client.WantedCardInfo obj = (com.norbelio.common.proto.client.WantedCardInfo)o;
			if (obj == null) {
				LuaInterface.LuaTypes types = LuaInterface.LuaDLL.lua_type(L, 1);
				if (types == LuaInterface.LuaTypes.LUA_TTABLE) {
					LuaInterface.LuaDLL.luaL_error(L, "unknown member name HasIsShow");
				} else {
					LuaInterface.LuaDLL.luaL_error(L, "attempt to index HasIsShow on a nil value");
				}
			}
			LuaScriptMgr.Push(L, obj.HasIsShow);
			return 1;
		} catch (System.Exception e) {
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_IsShow(System.IntPtr L) {
		try {
			object o = LuaScriptMgr.GetLuaObject(L, 1);
			com.norbelio.common.proto.client.WantedCardInfo obj = (com.norbelio.common.proto.client.WantedCardInfo)o;
			if (obj == null) {
				LuaInterface.LuaTypes types = LuaInterface.LuaDLL.lua_type(L, 1);
				if (types == LuaInterface.LuaTypes.LUA_TTABLE) {
					LuaInterface.LuaDLL.luaL_error(L, "unknown member name IsShow");
				} else {
					LuaInterface.LuaDLL.luaL_error(L, "attempt to index IsShow on a nil value");
				}
			}
			// IsShow value; HasIsShow tells whether it was set or is only the default.
			LuaScriptMgr.Push(L, obj.IsShow);
			return 1;
		} catch (System.Exception e) {
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_IsInitialized(System.IntPtr L) {
		try {
			object o = LuaScriptMgr.GetLuaObject(L, 1);
			com.norbelio.common.proto.client.WantedCardInfo obj = (com.norbelio.common.proto.client.WantedCardInfo)o;
			if (obj == null) {
				LuaInterface.LuaTypes types = LuaInterface.LuaDLL.lua_type(L, 1);
				if (types == LuaInterface.LuaTypes.LUA_TTABLE) {
					LuaInterface.LuaDLL.luaL_error(L, "unknown member name IsInitialized");
				} else {
					LuaInterface.LuaDLL.luaL_error(L, "attempt to index IsInitialized on a nil value");
				}
			}
			// Pushes the protobuf library's IsInitialized result for this message, which checks
			// that its required fields are set.
			LuaScriptMgr.Push(L, obj.IsInitialized);
			return 1;
		} catch (System.Exception e) {
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_SerializedSize(System.IntPtr L) {
		try {
			object o = LuaScriptMgr.GetLuaObject(L, 1);
			com.norbelio.common.proto.client.WantedCardInfo obj = (com.norbelio.common.proto.client.WantedCardInfo)o;
			if (obj == null) {
				LuaInterface.LuaTypes types = LuaInterface.LuaDLL.lua_type(L, 1);
				if (types == LuaInterface.LuaTypes.LUA_TTABLE) {
					LuaInterface.LuaDLL.luaL_error(L, "unknown member name SerializedSize");
				} else {
					LuaInterface.LuaDLL.luaL_error(L, "attempt to index SerializedSize on a nil value");
				}
			}
			// Pushes the encoded size in bytes, the same number of bytes WriteTo emits for this
			// message.
			LuaScriptMgr.Push(L, obj.SerializedSize);
			return 1;
		} catch (System.Exception e) {
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int WriteTo(System.IntPtr L) {
		try {
			// Lua calls this with colon syntax, so exactly two arguments are expected: the message
			// itself and an output stream.
			LuaScriptMgr.CheckArgsCount(L, 2);
			// GetNetObjectSelf resolves slot 1 as the message being written; the string names the
			// expected type for LuaScriptMgr.
			com.norbelio.common.proto.client.WantedCardInfo obj = (com.norbelio.common.proto.client.WantedCardInfo)LuaScriptMgr.GetNetObjectSelf(L, 1, "com.norbelio.common.proto.client.WantedCardInfo");
			Google.ProtocolBuffers.ICodedOutputStream arg0 = (Google.ProtocolBuffers.ICodedOutputStream)LuaScriptMgr.GetNetObject(L, 2, typeof(Google.ProtocolBuffers.ICodedOutputStream));
			// The encoded bytes go into the caller's output stream; this method pushes nothing, so
			// the Lua call returns no values.
			obj.WriteTo(arg0);
			return 0;
		} catch (System.Exception e) {
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int GetHashCode(System.IntPtr L) {
		try {
			LuaScriptMgr.CheckArgsCount(L, 1);
			com.norbelio.common.proto.client.WantedCardInfo obj = (com.norbelio.common.proto.client.WantedCardInfo)LuaScriptMgr.GetNetObjectSelf(L, 1, "com.norbelio.common.proto.client.WantedCardInfo");
			// The hash comes from the message's own GetHashCode override and is pushed as a Lua
			// number.
			int o = obj.GetHashCode();
			LuaScriptMgr.Push(L, o);
			return 1;
		} catch (System.Exception e) {
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int Equals(System.IntPtr L) {
		try {
			LuaScriptMgr.CheckArgsCount(L, 2);
			// Uses "as" rather than a cast, so a first argument that is not this message type
			// becomes null instead of throwing.
			com.norbelio.common.proto.client.WantedCardInfo obj = LuaScriptMgr.GetVarObject(L, 1) as com.norbelio.common.proto.client.WantedCardInfo;
			object arg1 = LuaScriptMgr.GetVarObject(L, 2);
			// With a null receiver the result is true only when the second argument is also null:
			// Equals(nil, nil) gives true, Equals(nil, msg) gives false.
			bool o = obj != null ? obj.Equals(arg1) : arg1 == null;
			LuaScriptMgr.Push(L, o);
			return 1;
		} catch (System.Exception e) {
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int ParseFrom(System.IntPtr L) {
		try {
		// Stack size picks the overload: one argument for the plain forms, two when an
		// ExtensionRegistry follows.
		int count = LuaInterface.LuaDLL.lua_gettop(L);
		// Branches are tested in order and the first match wins: coded input stream, then Stream,
		// then byte array, then ByteString, and the same order for the two-argument forms.
		if (count == 1 && LuaScriptMgr.CheckTypes(L, 1, typeof(Google.ProtocolBuffers.ICodedInputStream))) {
			Google.ProtocolBuffers.ICodedInputStream arg0 = (Google.ProtocolBuffers.ICodedInputStream)LuaScriptMgr.GetLuaObject(L, 1);
			com.norbelio.common.proto.client.WantedCardInfo o = com.norbelio.common.proto.client.WantedCardInfo.ParseFrom(arg0);
			LuaScriptMgr.PushObject(L, o);
			return 1;
		} else if (count == 1 && LuaScriptMgr.CheckTypes(L, 1, typeof(System.IO.Stream))) {
			System.IO.Stream arg0 = (System.IO.Stream)LuaScriptMgr.GetLuaObject(L, 1);
			com.norbelio.common.proto.client.WantedCardInfo o = com.norbelio.common.proto.client.WantedCardInfo.ParseFrom(arg0);
			LuaScriptMgr.PushObject(L, o);
			return 1;
		} else if (count == 1 && LuaScriptMgr.CheckTypes(L, 1, typeof(byte[]))) {
			// The byte array is read through GetArrayNumber rather than GetLuaObject, so it goes
			// through a different conversion from the other argument types.
			byte[] arg0 = LuaScriptMgr.GetArrayNumber<byte>(L, 1);
			com.norbelio.common.proto.client.WantedCardInfo o = com.norbelio.common.proto.client.WantedCardInfo.ParseFrom(arg0);
			LuaScriptMgr.PushObject(L, o);
			return 1;
		} else if (count == 1 && LuaScriptMgr.CheckTypes(L, 1, typeof(Google.ProtocolBuffers.ByteString))) {
			Google.ProtocolBuffers.ByteString arg0 = (Google.ProtocolBuffers.ByteString)LuaScriptMgr.GetLuaObject(L, 1);
			com.norbelio.common.proto.client.WantedCardInfo o = com.norbelio.common.proto.client.WantedCardInfo.ParseFrom(arg0);
			LuaScriptMgr.PushObject(L, o);
			return 1;
		} else if (count == 2 && LuaScriptMgr.CheckTypes(L, 1, typeof(Google.ProtocolBuffers.ICodedInputStream), typeof(Google.ProtocolBuffers.ExtensionRegistry))) {
			Google.ProtocolBuffers.ICodedInputStream arg0 = (Google.ProtocolBuffers.ICodedInputStream)LuaScriptMgr.GetLuaObject(L, 1);
			Google.ProtocolBuffers.ExtensionRegistry arg1 = (Google.ProtocolBuffers.ExtensionRegistry)LuaScriptMgr.GetLuaObject(L, 2);
			com.norbelio.common.proto.client.WantedCardInfo o = com.norbelio.common.proto.client.WantedCardInfo.ParseFrom(arg0, arg1);
			LuaScriptMgr.PushObject(L, o);
			return 1;
		} else if (count == 2 && LuaScriptMgr.CheckTypes(L, 1, typeof(System.IO.Stream), typeof(Google.ProtocolBuffers.ExtensionRegistry))) {
			System.IO.Stream arg0 = (System.IO.Stream)LuaScriptMgr.GetLuaObject(L, 1);
			Google.ProtocolBuffers.ExtensionRegistry arg1 = (Google.ProtocolBuffers.ExtensionRegistry)LuaScriptMgr.GetLuaObject(L, 2);
			com.norbelio.common.proto.client.WantedCardInfo o = com.norbelio.common.proto.client.WantedCardInfo.ParseFrom(arg0, arg1);
			LuaScriptMgr.PushObject(L, o);
			return 1;
		} else if (count == 2 && LuaScriptMgr.CheckTypes(L, 1, typeof(Google.ProtocolBuffers.ByteString), typeof(Google.ProtocolBuffers.ExtensionRegistry))) {
			Google.ProtocolBuffers.ByteString arg0 = (Google.ProtocolBuffers.ByteString)LuaScriptMgr.GetLuaObject(L, 1);
			Google.ProtocolBuffers.ExtensionRegistry arg1 = (Google.ProtocolBuffers.ExtensionRegistry)LuaScriptMgr.GetLuaObject(L, 2);
			com.norbelio.common.proto.client.WantedCardInfo o = com.norbelio.common.proto.client.WantedCardInfo.ParseFrom(arg0, arg1);
			LuaScriptMgr.PushObject(L, o);
			return 1;
		} else if (count == 2 && LuaScriptMgr.CheckTypes(L, 1, typeof(byte[]), typeof(Google.ProtocolBuffers.ExtensionRegistry))) {
			byte[] arg0 = LuaScriptMgr.GetArrayNumber<byte>(L, 1);
			Google.ProtocolBuffers.ExtensionRegistry arg1 = (Google.ProtocolBuffers.ExtensionRegistry)LuaScriptMgr.GetLuaObject(L, 2);
			com.norbelio.common.proto.client.WantedCardInfo o = com.norbelio.common.proto.client.WantedCardInfo.ParseFrom(arg0, arg1);
			LuaScriptMgr.PushObject(L, o);
			return 1;
		}
		// Reached when the count is not 1 or 2, or when no type list matches, for example a number
		// passed as the only argument.
		LuaInterface.LuaDLL.luaL_error(L, "invalid arguments to method: com.norbelio.common.proto.client.WantedCardInfo.ParseFrom");
		return 0;
		} catch (System.Exception e) {
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int ParseDelimitedFrom(System.IntPtr L) {
		try {
		int count = LuaInterface.LuaDLL.lua_gettop(L);
		// Only the argument count is checked; the Stream and ExtensionRegistry types are passed to
		// GetNetObject as the expected types for each slot.
		if (count == 1) {
			System.IO.Stream arg0 = (System.IO.Stream)LuaScriptMgr.GetNetObject(L, 1, typeof(System.IO.Stream));
			// ParseDelimitedFrom in the protobuf library reads a length prefix and then that many
			// bytes of message from the stream.
			com.norbelio.common.proto.client.WantedCardInfo o = com.norbelio.common.proto.client.WantedCardInfo.ParseDelimitedFrom(arg0);
			LuaScriptMgr.PushObject(L, o);
			return 1;
		} else if (count == 2) {
			System.IO.Stream arg0 = (System.IO.Stream)LuaScriptMgr.GetNetObject(L, 1, typeof(System.IO.Stream));
			Google.ProtocolBuffers.ExtensionRegistry arg1 = (Google.ProtocolBuffers.ExtensionRegistry)LuaScriptMgr.GetNetObject(L, 2, typeof(Google.ProtocolBuffers.ExtensionRegistry));
			com.norbelio.common.proto.client.WantedCardInfo o = com.norbelio.common.proto.client.WantedCardInfo.ParseDelimitedFrom(arg0, arg1);
			LuaScriptMgr.PushObject(L, o);
			return 1;
		}
		LuaInterface.LuaDLL.luaL_error(L, "invalid arguments to method: com.norbelio.common.proto.client.WantedCardInfo.ParseDelimitedFrom");
		return 0;
		} catch (System.Exception e) {
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int CreateBuilder(System.IntPtr L) {
		// Unlike the other methods, this one has no try/catch, so an exception thrown here is not
		// passed to SetPendingException.
		int count = LuaInterface.LuaDLL.lua_gettop(L);
		if (count == 0) {
			// Zero arguments yields an empty builder.
			com.norbelio.common.proto.client.WantedCardInfo.Builder o = com.norbelio.common.proto.client.WantedCardInfo.CreateBuilder();
			LuaScriptMgr.PushObject(L, o);
			return 1;
		} else if (count == 1) {
			// One argument must be a message of this type.
			com.norbelio.common.proto.client.WantedCardInfo arg0 = (com.norbelio.common.proto.client.WantedCardInfo)LuaScriptMgr.GetNetObject(L, 1, typeof(com.norbelio.common.proto.client.WantedCardInfo));
			// The one-argument form returns a builder that starts from the given message's values.
			com.norbelio.common.proto.client.WantedCardInfo.Builder o = com.norbelio.common.proto.client.WantedCardInfo.CreateBuilder(arg0);
			LuaScriptMgr.PushObject(L, o);
			return 1;
		}
		LuaInterface.LuaDLL.luaL_error(L, "invalid arguments to method: com.norbelio.common.proto.client.WantedCardInfo.CreateBuilder");
		return 0;
	}
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int ToBuilder(System.IntPtr L) {
		try {
			// One argument only: the message, passed with colon syntax.
			LuaScriptMgr.CheckArgsCount(L, 1);
			com.norbelio.common.proto.client.WantedCardInfo obj = (com.norbelio.common.proto.client.WantedCardInfo)LuaScriptMgr.GetNetObjectSelf(L, 1, "com.norbelio.common.proto.client.WantedCardInfo");
			// The protobuf ToBuilder returns a builder seeded with this message's field values, so
			// changes on the builder leave the original message unchanged.
			com.norbelio.common.proto.client.WantedCardInfo.Builder o = obj.ToBuilder();
			LuaScriptMgr.PushObject(L, o);
			return 1;
		} catch (System.Exception e) {
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int CreateBuilderForType(System.IntPtr L) {
		try {
			LuaScriptMgr.CheckArgsCount(L, 1);
			com.norbelio.common.proto.client.WantedCardInfo obj = (com.norbelio.common.proto.client.WantedCardInfo)LuaScriptMgr.GetNetObjectSelf(L, 1, "com.norbelio.common.proto.client.WantedCardInfo");
			// CreateBuilderForType from the protobuf library returns a fresh builder of this
			// message type that does not copy the message's values, unlike ToBuilder.
			com.norbelio.common.proto.client.WantedCardInfo.Builder o = obj.CreateBuilderForType();
			LuaScriptMgr.PushObject(L, o);
			return 1;
		} catch (System.Exception e) {
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}
}
