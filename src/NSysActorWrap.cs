/*
 * Exposes NSysActor to Lua as the NSysActor library, with a zero-argument constructor, a type
 * query and twenty fields. Each field is registered with a getter and a null setter. Every getter
 * follows the same steps: it fetches the receiver from stack slot 1, casts it to NSysActor, raises
 * a Lua error naming the field if the receiver is null, then pushes the field's value and reports
 * one result. Any exception thrown along the way is caught and stored as pending on the shared
 * LuaScriptMgr instance, and the getter then reports zero results.
 */
using System;
using LuaInterface;

public class NSysActorWrap
{
	public NSysActorWrap()
	{
	}

	/// <summary>
	/// Set once when the class is initialised and pushed unchanged by GetClassType, so every call
	/// hands back the same Type object.
	/// </summary>
	private static Type classType = typeof(NSysActor);

	public static void Register(IntPtr L)
	{
		LuaMethod[] regs = new LuaMethod[]
		{
			new LuaMethod("New", _CreateNSysActor),
			new LuaMethod("GetClassType", GetClassType)
		};

		// Each entry pairs a Lua-visible name with its getter. The setter slot is null for all
		// twenty entries, so none of these names has an assignment callback.
		LuaField[] fields = new LuaField[]
		{
			new LuaField("ActorType", get_ActorType, null),
			new LuaField("Type", get_Type, null),
			new LuaField("DefaultBlood", get_DefaultBlood, null),
			new LuaField("DefaultAttack", get_DefaultAttack, null),
			new LuaField("DefaultStar", get_DefaultStar, null),
			new LuaField("DefaultStr", get_DefaultStr, null),
			new LuaField("DefaultDex", get_DefaultDex, null),
			new LuaField("DefaultIntel", get_DefaultIntel, null),
			new LuaField("DefaultSpeed", get_DefaultSpeed, null),
			new LuaField("StrGrowth", get_StrGrowth, null),
			new LuaField("DexGrowth", get_DexGrowth, null),
			new LuaField("IntelGrowth", get_IntelGrowth, null),
			new LuaField("Skill1", get_Skill1, null),
			new LuaField("Skill2", get_Skill2, null),
			new LuaField("Skill3", get_Skill3, null),
			new LuaField("Skill4", get_Skill4, null),
			new LuaField("Skill5", get_Skill5, null),
			new LuaField("Slogan", get_Slogan, null),
			new LuaField("Dub", get_Dub, null),
			new LuaField("Name", get_Name, null)
		};

		// Registration passes NDataElement here, as NSysActorRankWrap does, while the list
		// wrappers pass NData<NSysActor> and NData<NSysActorRank>.
		LuaScriptMgr.RegisterLib(L, "NSysActor", typeof(NSysActor), regs, fields,typeof(NDataElement));
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int _CreateNSysActor(IntPtr L)
	{
		int count = LuaDLL.lua_gettop(L);

		// Only a call with an empty stack builds an actor; New(x) with any argument takes the
		// error branch below.
		if (count == 0)
		{
			NSysActor obj = new NSysActor();
			LuaScriptMgr.PushObject(L, obj);
			return 1;
		}
		else
		{
			LuaDLL.luaL_error(L, "invalid arguments to method: NSysActor.New");
			return 0;
		}
	}
	
	/// <summary>
	/// Get the type of the instance object.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetClassType(IntPtr L)
	{
		// Pushes the cached Type for NSysActor, not the runtime type of an instance, and ignores
		// any values on the stack.
		LuaScriptMgr.Push(L, classType);
		return 1;
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_ActorType(IntPtr L)
	{
		object o = null;
		
		try
		{
			// The receiver is read from slot 1. If it holds some other .NET type, the cast below
			// throws InvalidCastException, which the catch turns into a pending exception.
			o = (object)LuaScriptMgr.GetLuaObject(L, 1);
			NSysActor obj = (NSysActor)o;
			
			// A null receiver is split by its Lua type: a plain table is reported as an unknown
			// member, and anything else is reported as indexing nil.
			if (obj == null)
			{
				LuaTypes types = LuaDLL.lua_type(L, 1);
				
				if (types == LuaTypes.LUA_TTABLE)
				{
					LuaDLL.luaL_error(L, "unknown member name ActorType");
				}
				else
				{
					LuaDLL.luaL_error(L, "attempt to index ActorType on a nil value");
				}
			}
			
			// One value is left on the stack, so the getter returns 1 to tell Lua how many results
			// to take.
			LuaScriptMgr.Push(L, obj.ActorType);
			return 1;
		}
		catch(Exception e)
		{
			// Storing the exception and returning 0 keeps it from escaping this callback, and Lua
			// receives no result from this read.
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_Type(IntPtr L)
	{
		object o = null;
		
		try
		{
			o = (object)LuaScriptMgr.GetLuaObject(L, 1);
			NSysActor obj = (NSysActor)o;
			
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
			
			// The value pushed is NSysActor.Type, a member separate from the ActorType read by the
			// getter above.
			LuaScriptMgr.Push(L, obj.Type);
			return 1;
		}
		catch(Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_DefaultBlood(IntPtr L)
	{
		object o = null;
		
		try
		{
			o = (object)LuaScriptMgr.GetLuaObject(L, 1);
			NSysActor obj = (NSysActor)o;
			
			if (obj == null)
			{
				LuaTypes types = LuaDLL.lua_type(L, 1);
				
				if (types == LuaTypes.LUA_TTABLE)
				{
					// Reached when slot 1 is a table and the lookup gave null, so the script sees
					// "unknown member name DefaultBlood".
					LuaDLL.luaL_error(L, "unknown member name DefaultBlood");
				}
				else
				{
					LuaDLL.luaL_error(L, "attempt to index DefaultBlood on a nil value");
				}
			}
			
			LuaScriptMgr.Push(L, obj.DefaultBlood);
			return 1;
		}
		catch(Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_DefaultAttack(IntPtr L)
	{
		object o = null;
		
		try
		{
			o = (object)LuaScriptMgr.GetLuaObject(L, 1);
			NSysActor obj = (NSysActor)o;
			
			if (obj == null)
			{
				LuaTypes types = LuaDLL.lua_type(L, 1);
				
				if (types == LuaTypes.LUA_TTABLE)
				{
					LuaDLL.luaL_error(L, "unknown member name DefaultAttack");
				}
				else
				{
					// A null receiver whose slot is not a table, such as nil, gets this message
					// instead.
					LuaDLL.luaL_error(L, "attempt to index DefaultAttack on a nil value");
				}
			}
			
			LuaScriptMgr.Push(L, obj.DefaultAttack);
			return 1;
		}
		catch(Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_DefaultStar(IntPtr L)
	{
		object o = null;
		
		try
		{
			// Only slot 1 is read, so extra values on the stack are ignored rather than treated as
			// an argument error.
			o = (object)LuaScriptMgr.GetLuaObject(L, 1);
			NSysActor obj = (NSysActor)o;
			
			if (obj == null)
			{
				LuaTypes types = LuaDLL.lua_type(L, 1);
				
				if (types == LuaTypes.LUA_TTABLE)
				{
					LuaDLL.luaL_error(L, "unknown member name DefaultStar");
				}
				else
				{
					LuaDLL.luaL_error(L, "attempt to index DefaultStar on a nil value");
				}
			}
			
			LuaScriptMgr.Push(L, obj.DefaultStar);
			return 1;
		}
		catch(Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_DefaultStr(IntPtr L)
	{
		object o = null;
		
		try
		{
			o = (object)LuaScriptMgr.GetLuaObject(L, 1);
			NSysActor obj = (NSysActor)o;
			
			if (obj == null)
			{
				LuaTypes types = LuaDLL.lua_type(L, 1);
				
				if (types == LuaTypes.LUA_TTABLE)
				{
					LuaDLL.luaL_error(L, "unknown member name DefaultStr");
				}
				else
				{
					LuaDLL.luaL_error(L, "attempt to index DefaultStr on a nil value");
				}
			}
			
			// The value is read at call time, so a script sees whatever the instance holds at that
			// moment; the wrapper caches nothing.
			LuaScriptMgr.Push(L, obj.DefaultStr);
			return 1;
		}
		catch(Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_DefaultDex(IntPtr L)
	{
		object o = null;
		
		try
		{
			// Reading and casting the receiver both happen inside the try, so a failed cast
			// reports through the catch rather than through the luaL_error branch.
			o = (object)LuaScriptMgr.GetLuaObject(L, 1);
			NSysActor obj = (NSysActor)o;
			
			if (obj == null)
			{
				LuaTypes types = LuaDLL.lua_type(L, 1);
				
				if (types == LuaTypes.LUA_TTABLE)
				{
					LuaDLL.luaL_error(L, "unknown member name DefaultDex");
				}
				else
				{
					LuaDLL.luaL_error(L, "attempt to index DefaultDex on a nil value");
				}
			}
			
			LuaScriptMgr.Push(L, obj.DefaultDex);
			return 1;
		}
		catch(Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_DefaultIntel(IntPtr L)
	{
		object o = null;
		
		try
		{
			o = (object)LuaScriptMgr.GetLuaObject(L, 1);
			// The cast from object is a reference cast, so a null from GetLuaObject passes through
			// it and reaches the null check below.
			NSysActor obj = (NSysActor)o;
			
			if (obj == null)
			{
				LuaTypes types = LuaDLL.lua_type(L, 1);
				
				if (types == LuaTypes.LUA_TTABLE)
				{
					LuaDLL.luaL_error(L, "unknown member name DefaultIntel");
				}
				else
				{
					LuaDLL.luaL_error(L, "attempt to index DefaultIntel on a nil value");
				}
			}
			
			LuaScriptMgr.Push(L, obj.DefaultIntel);
			return 1;
		}
		catch(Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_DefaultSpeed(IntPtr L)
	{
		object o = null;
		
		try
		{
			o = (object)LuaScriptMgr.GetLuaObject(L, 1);
			NSysActor obj = (NSysActor)o;
			
			if (obj == null)
			{
				LuaTypes types = LuaDLL.lua_type(L, 1);
				
				if (types == LuaTypes.LUA_TTABLE)
				{
					LuaDLL.luaL_error(L, "unknown member name DefaultSpeed");
				}
				else
				{
					LuaDLL.luaL_error(L, "attempt to index DefaultSpeed on a nil value");
				}
			}
			
			// Returning 1 matches the single Push above; a mismatch would make Lua take the wrong
			// stack values as results.
			LuaScriptMgr.Push(L, obj.DefaultSpeed);
			return 1;
		}
		catch(Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_StrGrowth(IntPtr L)
	{
		object o = null;
		
		try
		{
			// Each getter keeps its own copy of this lookup, so a change to the receiver checks
			// must be made in all twenty getters.
			o = (object)LuaScriptMgr.GetLuaObject(L, 1);
			NSysActor obj = (NSysActor)o;
			
			if (obj == null)
			{
				LuaTypes types = LuaDLL.lua_type(L, 1);
				
				if (types == LuaTypes.LUA_TTABLE)
				{
					LuaDLL.luaL_error(L, "unknown member name StrGrowth");
				}
				else
				{
					LuaDLL.luaL_error(L, "attempt to index StrGrowth on a nil value");
				}
			}
			
			LuaScriptMgr.Push(L, obj.StrGrowth);
			return 1;
		}
		catch(Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_DexGrowth(IntPtr L)
	{
		object o = null;
		
		try
		{
			o = (object)LuaScriptMgr.GetLuaObject(L, 1);
			NSysActor obj = (NSysActor)o;
			
			if (obj == null)
			{
				LuaTypes types = LuaDLL.lua_type(L, 1);
				
				if (types == LuaTypes.LUA_TTABLE)
				{
					LuaDLL.luaL_error(L, "unknown member name DexGrowth");
				}
				else
				{
					LuaDLL.luaL_error(L, "attempt to index DexGrowth on a nil value");
				}
			}
			
			// Like the Default values, the growth values have no setter registered, so Lua code
			// can only read them.
			LuaScriptMgr.Push(L, obj.DexGrowth);
			return 1;
		}
		catch(Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_IntelGrowth(IntPtr L)
	{
		object o = null;
		
		try
		{
			o = (object)LuaScriptMgr.GetLuaObject(L, 1);
			NSysActor obj = (NSysActor)o;
			
			if (obj == null)
			{
				LuaTypes types = LuaDLL.lua_type(L, 1);
				
				if (types == LuaTypes.LUA_TTABLE)
				{
					LuaDLL.luaL_error(L, "unknown member name IntelGrowth");
				}
				else
				{
					LuaDLL.luaL_error(L, "attempt to index IntelGrowth on a nil value");
				}
			}
			
			LuaScriptMgr.Push(L, obj.IntelGrowth);
			return 1;
		}
		catch(Exception e)
		{
			// On any exception no value is pushed and 0 is returned, so the Lua caller gets no
			// result for IntelGrowth.
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_Skill1(IntPtr L)
	{
		object o = null;
		
		try
		{
			o = (object)LuaScriptMgr.GetLuaObject(L, 1);
			NSysActor obj = (NSysActor)o;
			
			if (obj == null)
			{
				LuaTypes types = LuaDLL.lua_type(L, 1);
				
				if (types == LuaTypes.LUA_TTABLE)
				{
					LuaDLL.luaL_error(L, "unknown member name Skill1");
				}
				else
				{
					LuaDLL.luaL_error(L, "attempt to index Skill1 on a nil value");
				}
			}
			
			// Skill1 through Skill5 are five separate members, each with its own getter and its
			// own registry entry; adding another needs both.
			LuaScriptMgr.Push(L, obj.Skill1);
			return 1;
		}
		catch(Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_Skill2(IntPtr L)
	{
		object o = null;
		
		try
		{
			o = (object)LuaScriptMgr.GetLuaObject(L, 1);
			NSysActor obj = (NSysActor)o;
			
			if (obj == null)
			{
				LuaTypes types = LuaDLL.lua_type(L, 1);
				
				if (types == LuaTypes.LUA_TTABLE)
				{
					LuaDLL.luaL_error(L, "unknown member name Skill2");
				}
				else
				{
					// The member name is written into each message string, so renaming a member
					// means renaming it here as well.
					LuaDLL.luaL_error(L, "attempt to index Skill2 on a nil value");
				}
			}
			
			LuaScriptMgr.Push(L, obj.Skill2);
			return 1;
		}
		catch(Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_Skill3(IntPtr L)
	{
		object o = null;
		
		try
		{
			o = (object)LuaScriptMgr.GetLuaObject(L, 1);
			NSysActor obj = (NSysActor)o;
			
			if (obj == null)
			{
				LuaTypes types = LuaDLL.lua_type(L, 1);
				
				if (types == LuaTypes.LUA_TTABLE)
				{
					LuaDLL.luaL_error(L, "unknown member name Skill3");
				}
				else
				{
					LuaDLL.luaL_error(L, "attempt to index Skill3 on a nil value");
				}
			}
			
			LuaScriptMgr.Push(L, obj.Skill3);
			return 1;
		}
		catch(Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_Skill4(IntPtr L)
	{
		object o = null;
		
		try
		{
			o = (object)LuaScriptMgr.GetLuaObject(L, 1);
			NSysActor obj = (NSysActor)o;
			
			if (obj == null)
			{
				LuaTypes types = LuaDLL.lua_type(L, 1);
				
				if (types == LuaTypes.LUA_TTABLE)
				{
					LuaDLL.luaL_error(L, "unknown member name Skill4");
				}
				else
				{
					LuaDLL.luaL_error(L, "attempt to index Skill4 on a nil value");
				}
			}
			
			LuaScriptMgr.Push(L, obj.Skill4);
			return 1;
		}
		catch(Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_Skill5(IntPtr L)
	{
		object o = null;
		
		try
		{
			o = (object)LuaScriptMgr.GetLuaObject(L, 1);
			NSysActor obj = (NSysActor)o;
			
			if (obj == null)
			{
				LuaTypes types = LuaDLL.lua_type(L, 1);
				
				if (types == LuaTypes.LUA_TTABLE)
				{
					LuaDLL.luaL_error(L, "unknown member name Skill5");
				}
				else
				{
					LuaDLL.luaL_error(L, "attempt to index Skill5 on a nil value");
				}
			}
			
			LuaScriptMgr.Push(L, obj.Skill5);
			return 1;
		}
		catch(Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_Slogan(IntPtr L)
	{
		object o = null;
		
		try
		{
			o = (object)LuaScriptMgr.GetLuaObject(L, 1);
			NSysActor obj = (NSysActor)o;
			
			if (obj == null)
			{
				LuaTypes types = LuaDLL.lua_type(L, 1);
				
				if (types == LuaTypes.LUA_TTABLE)
				{
					LuaDLL.luaL_error(L, "unknown member name Slogan");
				}
				else
				{
					LuaDLL.luaL_error(L, "attempt to index Slogan on a nil value");
				}
			}
			
			// The getter hands Slogan to LuaScriptMgr.Push as it is and does no conversion of its
			// own.
			LuaScriptMgr.Push(L, obj.Slogan);
			return 1;
		}
		catch(Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_Dub(IntPtr L)
	{
		object o = null;
		
		try
		{
			o = (object)LuaScriptMgr.GetLuaObject(L, 1);
			NSysActor obj = (NSysActor)o;
			
			if (obj == null)
			{
				LuaTypes types = LuaDLL.lua_type(L, 1);
				
				if (types == LuaTypes.LUA_TTABLE)
				{
					// Dub follows the same table-versus-nil split as the other getters; only the
					// member name in the message differs.
					LuaDLL.luaL_error(L, "unknown member name Dub");
				}
				else
				{
					LuaDLL.luaL_error(L, "attempt to index Dub on a nil value");
				}
			}
			
			LuaScriptMgr.Push(L, obj.Dub);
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
		object o = null;
		
		try
		{
			o = (object)LuaScriptMgr.GetLuaObject(L, 1);
			NSysActor obj = (NSysActor)o;
			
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
			
			// Name is the last registered field; pushing it leaves exactly one result on the stack
			// for Lua.
			LuaScriptMgr.Push(L, obj.Name);
			return 1;
		}
		catch(Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}
}
