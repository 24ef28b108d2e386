/*
 * Exposes NSysItemInfo objects to Lua scripts through static callbacks that Register passes to
 * LuaScriptMgr.RegisterLib under the library name NSysItemInfo. A script's method call or field
 * access reaches one callback. That callback reads its arguments from the Lua stack at L, works on
 * the NSysItemInfo found in slot 1, pushes any result and returns how many values it pushed. On
 * success, field getters push one value; setters read the new value from slot 3 and push none. A
 * managed exception inside a callback goes to LuaScriptMgr.Instance.lua.SetPendingException, and
 * the callback returns 0. Register has to run on the Lua state before scripts can call New or
 * touch any field.
 */
using System;
using LuaInterface;

/// <summary>
/// Holds no instance state. Every callback and the cached Type are static, so Lua never needs an
/// instance of this class.
/// </summary>
public class NSysItemInfoWrap
{
	/// <summary>
	/// Does nothing. Register and all callbacks are static and run without an instance.
	/// </summary>
	public NSysItemInfoWrap()
    {
    }

	/// <summary>
	/// The Type object that GetClassType returns to Lua. It is computed once and shared by every
	/// call.
	/// </summary>
	private static Type classType = typeof(NSysItemInfo);

	/// <summary>
	/// Builds a method table and a field table, then passes both to RegisterLib in a single call.
	/// Calling Register again calls RegisterLib again with newly built arrays.
	/// </summary>
	public static void Register(IntPtr L)
	{
		// Each entry maps a Lua-visible name to a callback, and New maps to _CreateNSysItemInfo.
		// The two string forms differ: __tostring reaches Lua_ToString, which checks no argument
		// count, while an explicit obj:ToString() reaches ToString, which demands exactly one
		// argument.
		LuaMethod[] methods = new LuaMethod[]
		{
			new LuaMethod("PropertyAdd", PropertyAdd),
			new LuaMethod("ComposeToOne", ComposeToOne),
			new LuaMethod("ToString", ToString),
			new LuaMethod("New", _CreateNSysItemInfo),
			new LuaMethod("GetClassType", GetClassType),
			new LuaMethod("__tostring", Lua_ToString),
		};

		// Each entry gives a Lua name, a getter and a setter. Of the 38 names, 9 have a null
		// setter and so get no set callback here: Name, Description, Introduce, ConsumeType, the
		// three id lists, ItemType and EquipInfo. The other 29 are writable. Adding a field needs
		// an entry here plus matching get_ and set_ callbacks.
		LuaField[] fields = new LuaField[]
		{
			new LuaField("Name", get_Name, null),
			new LuaField("Description", get_Description, null),
			new LuaField("Introduce", get_Introduce, null),
			new LuaField("ResourceName", get_ResourceName, set_ResourceName),
			new LuaField("Type", get_Type, set_Type),
			new LuaField("SoldGold", get_SoldGold, set_SoldGold),
			new LuaField("Quality", get_Quality, set_Quality),
			new LuaField("STR", get_STR, set_STR),
			new LuaField("DEX", get_DEX, set_DEX),
			new LuaField("INTEL", get_INTEL, set_INTEL),
			new LuaField("Blood", get_Blood, set_Blood),
			new LuaField("PhysicalAttack", get_PhysicalAttack, set_PhysicalAttack),
			new LuaField("MagicAttack", get_MagicAttack, set_MagicAttack),
			new LuaField("PhysicalDefence", get_PhysicalDefence, set_PhysicalDefence),
			new LuaField("MagicDefence", get_MagicDefence, set_MagicDefence),
			new LuaField("PhysicalCritical", get_PhysicalCritical, set_PhysicalCritical),
			new LuaField("MagicCritical", get_MagicCritical, set_MagicCritical),
			new LuaField("PhysicalPenetrate", get_PhysicalPenetrate, set_PhysicalPenetrate),
			new LuaField("MagicPenetrate", get_MagicPenetrate, set_MagicPenetrate),
			new LuaField("PhysicalStealLife", get_PhysicalStealLife, set_PhysicalStealLife),
			new LuaField("MagicStealLife", get_MagicStealLife, set_MagicStealLife),
			new LuaField("Speed", get_Speed, set_Speed),
			new LuaField("RecoverBlood", get_RecoverBlood, set_RecoverBlood),
			new LuaField("RecoverAnger", get_RecoverAnger, set_RecoverAnger),
			new LuaField("ChipType", get_ChipType, set_ChipType),
			new LuaField("ChipReq", get_ChipReq, set_ChipReq),
			new LuaField("ConsumeValue", get_ConsumeValue, set_ConsumeValue),
			new LuaField("RankLimit", get_RankLimit, set_RankLimit),
			new LuaField("RuneStar", get_RuneStar, set_RuneStar),
			new LuaField("SubType", get_SubType, set_SubType),
			new LuaField("RuneExpAdd", get_RuneExpAdd, set_RuneExpAdd),
			new LuaField("PrefabName", get_PrefabName, set_PrefabName),
			new LuaField("ConsumeType", get_ConsumeType, null),
			new LuaField("EquipIdList", get_EquipIdList, null),
			new LuaField("ComposeIdList", get_ComposeIdList, null),
			new LuaField("DropIdList", get_DropIdList, null),
			new LuaField("ItemType", get_ItemType, null),
			new LuaField("EquipInfo", get_EquipInfo, null),
		};

        // Publishes both tables for typeof(NSysItemInfo) under the name NSysItemInfo, with
        // typeof(NDataElement) as the last argument. Any member of NSysItemInfo left out of the
        // arrays above gets no callback from this class.
        LuaScriptMgr.RegisterLib(L, "NSysItemInfo", typeof(NSysItemInfo), methods, fields, typeof(NDataElement));
    }

    /// <summary>
    /// Marks a static method that native Lua code calls through a function pointer, which
    /// ahead-of-time compiled Mono and IL2CPP builds require. Every callback in this class carries
    /// this attribute and has the int(IntPtr) shape of LuaCSFunction.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int _CreateNSysItemInfo(IntPtr L)
    {
        // lua_gettop counts the values on the stack, which here are the call's arguments.
        // NSysItemInfo.New() gives 0. The colon form NSysItemInfo:New() passes the library itself
        // as an extra argument and gives 1.
        int argc = LuaDLL.lua_gettop(L);

        // Only the no-argument form builds an object. Any other count, including the colon call
        // above, falls through to the error.
        if (argc == 0)
        {
            NSysItemInfo obj = new NSysItemInfo();
            // PushObject hands the new instance to Lua as an object rather than a converted value.
            // Returning 1 tells Lua that one result is on the stack.
            LuaScriptMgr.PushObject(L, obj);
            return 1;
        }
        // Raises a Lua error naming NSysItemInfo.New, so a script that passes arguments gets an
        // error instead of a newly built object.
        LuaDLL.luaL_error(L, "invalid arguments to method: NSysItemInfo.New");
        return 0;
    }

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetClassType(IntPtr L)
    {
        // Pushes the cached classType. The argument count is never checked, so any arguments
        // passed are ignored.
        LuaScriptMgr.Push(L, classType);
        // One value, the Type, is returned to the script.
        return 1;
    }

    /// <summary>
    /// Every get_ callback below follows these steps: map slot 1 to an NSysItemInfo, raise a script
    /// error if there is none, otherwise push one property value and return 1.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_Name(IntPtr L)
	{
		// The try also covers GetLuaObject and the cast. A failure while locating the target is
		// therefore handled by the same catch as a failure while reading the property.
		try
        {
			// Slot 1 holds the value being indexed. GetLuaObject maps it to the .NET object it
			// stands for, and a null result is handled just below.
			object o = LuaScriptMgr.GetLuaObject(L, 1);
			// An explicit cast of a non-null object of another type throws InvalidCastException,
			// which the catch turns into a pending exception. A null passes the cast and reaches
			// the check below.
			NSysItemInfo obj = (NSysItemInfo)o;

			// With no target object, the message chosen depends on what Lua value sits in slot 1.
			if(obj == null)
			{
				// lua_type reports the Lua type tag of slot 1 without converting the value.
				LuaTypes type = LuaDLL.lua_type(L, 1);
				// A Lua table in slot 1 gets the unknown-member message. Nil or any other
				// non-table value gets the nil-index message. Both name Name, so the script shows
				// which field was being read.
				if (type == LuaTypes.LUA_TTABLE)
					LuaDLL.luaL_error(L, "unknown member name Name");
				else
					LuaDLL.luaL_error(L, "attempt to index Name on a nil value");
			}
            // The C# compiler picks the Push overload from the declared type of obj.Name, which
            // decides how the value appears in Lua.
            LuaScriptMgr.Push(L, obj.Name);
            // Lua reads this count as the number of results; a successful getter leaves exactly
            // one.
            return 1;
        }
		catch (Exception e) 
        {
            // The managed exception goes to the interpreter instance rather than propagating out
            // of a method that native Lua code called.
            LuaScriptMgr.Instance.lua.SetPendingException(e);
            // Nothing was pushed on this path, so the count is 0.
            return 0;
        }
	}

    /// <summary>
    /// Description has no setter in Register, so this class gives Lua read-only access to it.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_Description(IntPtr L)
	{
		try
        {
			object o = LuaScriptMgr.GetLuaObject(L, 1);
			NSysItemInfo obj = (NSysItemInfo)o;

			if(obj == null)
			{
				LuaTypes type = LuaDLL.lua_type(L, 1);
				if (type == LuaTypes.LUA_TTABLE)
					LuaDLL.luaL_error(L, "unknown member name Description");
				else
					LuaDLL.luaL_error(L, "attempt to index Description on a nil value");
			}
            // Reads the current Description on every access. This callback caches nothing on the
            // Lua side.
            LuaScriptMgr.Push(L, obj.Description);
            return 1;
        }
		catch (Exception e) 
        {
            LuaScriptMgr.Instance.lua.SetPendingException(e);
            return 0;
        }
	}

    /// <summary>
    /// Third of the read-only text properties. Apart from the property read and the two error
    /// strings, it is identical to get_Name.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_Introduce(IntPtr L)
	{
		try
        {
			object o = LuaScriptMgr.GetLuaObject(L, 1);
			NSysItemInfo obj = (NSysItemInfo)o;

			if(obj == null)
			{
				LuaTypes type = LuaDLL.lua_type(L, 1);
				// Both messages carry the literal name Introduce. Renaming the field in the fields
				// table means changing these strings too, or errors would name the old field.
				if (type == LuaTypes.LUA_TTABLE)
					LuaDLL.luaL_error(L, "unknown member name Introduce");
				else
					LuaDLL.luaL_error(L, "attempt to index Introduce on a nil value");
			}
            LuaScriptMgr.Push(L, obj.Introduce);
            return 1;
        }
		catch (Exception e) 
        {
            LuaScriptMgr.Instance.lua.SetPendingException(e);
            return 0;
        }
	}

    /// <summary>
    /// Read half of a writable pair: set_ResourceName stores what a script assigns, and this
    /// callback returns it.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_ResourceName(IntPtr L)
	{
		try
        {
			object o = LuaScriptMgr.GetLuaObject(L, 1);
			NSysItemInfo obj = (NSysItemInfo)o;

			if(obj == null)
			{
				LuaTypes type = LuaDLL.lua_type(L, 1);
				if (type == LuaTypes.LUA_TTABLE)
					LuaDLL.luaL_error(L, "unknown member name ResourceName");
				else
					LuaDLL.luaL_error(L, "attempt to index ResourceName on a nil value");
			}
            // The string leaves through Push; set_ResourceName takes it back in with GetString
            // from slot 3.
            LuaScriptMgr.Push(L, obj.ResourceName);
            return 1;
        }
		catch (Exception e) 
        {
            LuaScriptMgr.Instance.lua.SetPendingException(e);
            return 0;
        }
	}

    /// <summary>
    /// Reads Type, which set_Type writes from a truncated Lua number, so a value assigned as 2.9
    /// reads back as 2.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_Type(IntPtr L)
	{
		try
        {
			object o = LuaScriptMgr.GetLuaObject(L, 1);
			NSysItemInfo obj = (NSysItemInfo)o;

			if(obj == null)
			{
				// The local named type holds the Lua tag of slot 1. It is unrelated to the Type
				// property this callback reads.
				LuaTypes type = LuaDLL.lua_type(L, 1);
				if (type == LuaTypes.LUA_TTABLE)
					LuaDLL.luaL_error(L, "unknown member name Type");
				else
					LuaDLL.luaL_error(L, "attempt to index Type on a nil value");
			}
            LuaScriptMgr.Push(L, obj.Type);
            return 1;
        }
		catch (Exception e) 
        {
            LuaScriptMgr.Instance.lua.SetPendingException(e);
            return 0;
        }
	}

    /// <summary>
    /// On failure the catch returns 0, so Lua gets no value from this callback and the exception is
    /// left pending on the interpreter.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_SoldGold(IntPtr L)
	{
		try
        {
			object o = LuaScriptMgr.GetLuaObject(L, 1);
			NSysItemInfo obj = (NSysItemInfo)o;

			if(obj == null)
			{
				LuaTypes type = LuaDLL.lua_type(L, 1);
				if (type == LuaTypes.LUA_TTABLE)
					LuaDLL.luaL_error(L, "unknown member name SoldGold");
				else
					LuaDLL.luaL_error(L, "attempt to index SoldGold on a nil value");
			}
            LuaScriptMgr.Push(L, obj.SoldGold);
            return 1;
        }
		catch (Exception e) 
        {
            LuaScriptMgr.Instance.lua.SetPendingException(e);
            return 0;
        }
	}

    /// <summary>
    /// Quality is one of 27 writable numeric fields. Each such getter pushes its field with Push,
    /// and its setter stores (int)GetNumber from slot 3.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_Quality(IntPtr L)
	{
		try
        {
			object o = LuaScriptMgr.GetLuaObject(L, 1);
			NSysItemInfo obj = (NSysItemInfo)o;

			if(obj == null)
			{
				LuaTypes type = LuaDLL.lua_type(L, 1);
				if (type == LuaTypes.LUA_TTABLE)
					LuaDLL.luaL_error(L, "unknown member name Quality");
				else
					LuaDLL.luaL_error(L, "attempt to index Quality on a nil value");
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
    /// Like every getter, this checks only that slot 1 maps to an NSysItemInfo. It never checks how
    /// many values are on the stack.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_STR(IntPtr L)
	{
		try
        {
			object o = LuaScriptMgr.GetLuaObject(L, 1);
			NSysItemInfo obj = (NSysItemInfo)o;

			if(obj == null)
			{
				LuaTypes type = LuaDLL.lua_type(L, 1);
				if (type == LuaTypes.LUA_TTABLE)
					LuaDLL.luaL_error(L, "unknown member name STR");
				else
					LuaDLL.luaL_error(L, "attempt to index STR on a nil value");
			}
            LuaScriptMgr.Push(L, obj.STR);
            return 1;
        }
		catch (Exception e) 
        {
            LuaScriptMgr.Instance.lua.SetPendingException(e);
            return 0;
        }
	}

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_DEX(IntPtr L)
	{
		try
        {
			object o = LuaScriptMgr.GetLuaObject(L, 1);
			// A non-null object of another class fails at this cast, before the null check. The
			// result is a pending InvalidCastException rather than one of the two messages below.
			NSysItemInfo obj = (NSysItemInfo)o;

			if(obj == null)
			{
				LuaTypes type = LuaDLL.lua_type(L, 1);
				if (type == LuaTypes.LUA_TTABLE)
					LuaDLL.luaL_error(L, "unknown member name DEX");
				else
					LuaDLL.luaL_error(L, "attempt to index DEX on a nil value");
			}
            LuaScriptMgr.Push(L, obj.DEX);
            return 1;
        }
		catch (Exception e) 
        {
            LuaScriptMgr.Instance.lua.SetPendingException(e);
            return 0;
        }
	}

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_INTEL(IntPtr L)
	{
		try
        {
			object o = LuaScriptMgr.GetLuaObject(L, 1);
			NSysItemInfo obj = (NSysItemInfo)o;

			if(obj == null)
			{
				LuaTypes type = LuaDLL.lua_type(L, 1);
				// With a plain Lua table in slot 1 the script gets "unknown member name INTEL";
				// with nil it gets "attempt to index INTEL on a nil value".
				if (type == LuaTypes.LUA_TTABLE)
					LuaDLL.luaL_error(L, "unknown member name INTEL");
				else
					LuaDLL.luaL_error(L, "attempt to index INTEL on a nil value");
			}
            LuaScriptMgr.Push(L, obj.INTEL);
            return 1;
        }
		catch (Exception e) 
        {
            LuaScriptMgr.Instance.lua.SetPendingException(e);
            return 0;
        }
	}

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_Blood(IntPtr L)
	{
		try
        {
			object o = LuaScriptMgr.GetLuaObject(L, 1);
			NSysItemInfo obj = (NSysItemInfo)o;

			if(obj == null)
			{
				LuaTypes type = LuaDLL.lua_type(L, 1);
				if (type == LuaTypes.LUA_TTABLE)
					LuaDLL.luaL_error(L, "unknown member name Blood");
				else
					LuaDLL.luaL_error(L, "attempt to index Blood on a nil value");
			}
            // Pushes Blood exactly as stored. Any limit on its range belongs to NSysItemInfo,
            // since this callback passes the value through unchanged.
            LuaScriptMgr.Push(L, obj.Blood);
            return 1;
        }
		catch (Exception e) 
        {
            LuaScriptMgr.Instance.lua.SetPendingException(e);
            return 0;
        }
	}

    /// <summary>
    /// Attack, defence, critical, penetrate and steal-life each come as a physical and a magic
    /// variant. Each variant has its own getter and setter, with no shared helper between them.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_PhysicalAttack(IntPtr L)
	{
		try
        {
			object o = LuaScriptMgr.GetLuaObject(L, 1);
			NSysItemInfo obj = (NSysItemInfo)o;

			if(obj == null)
			{
				LuaTypes type = LuaDLL.lua_type(L, 1);
				if (type == LuaTypes.LUA_TTABLE)
					LuaDLL.luaL_error(L, "unknown member name PhysicalAttack");
				else
					LuaDLL.luaL_error(L, "attempt to index PhysicalAttack on a nil value");
			}
            LuaScriptMgr.Push(L, obj.PhysicalAttack);
            return 1;
        }
		catch (Exception e) 
        {
            LuaScriptMgr.Instance.lua.SetPendingException(e);
            return 0;
        }
	}

    /// <summary>
    /// Magic counterpart of get_PhysicalAttack; only the property read and the member name in the
    /// messages differ.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_MagicAttack(IntPtr L)
	{
		try
        {
			object o = LuaScriptMgr.GetLuaObject(L, 1);
			NSysItemInfo obj = (NSysItemInfo)o;

			if(obj == null)
			{
				LuaTypes type = LuaDLL.lua_type(L, 1);
				if (type == LuaTypes.LUA_TTABLE)
					LuaDLL.luaL_error(L, "unknown member name MagicAttack");
				else
					LuaDLL.luaL_error(L, "attempt to index MagicAttack on a nil value");
			}
            LuaScriptMgr.Push(L, obj.MagicAttack);
            return 1;
        }
		catch (Exception e) 
        {
            LuaScriptMgr.Instance.lua.SetPendingException(e);
            return 0;
        }
	}

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_PhysicalDefence(IntPtr L)
	{
		try
        {
			object o = LuaScriptMgr.GetLuaObject(L, 1);
			NSysItemInfo obj = (NSysItemInfo)o;

			if(obj == null)
			{
				LuaTypes type = LuaDLL.lua_type(L, 1);
				if (type == LuaTypes.LUA_TTABLE)
					LuaDLL.luaL_error(L, "unknown member name PhysicalDefence");
				else
					LuaDLL.luaL_error(L, "attempt to index PhysicalDefence on a nil value");
			}
            // As in the other numeric getters, the Push overload is fixed by the property's
            // declared type, not by its value at run time.
            LuaScriptMgr.Push(L, obj.PhysicalDefence);
            return 1;
        }
		catch (Exception e) 
        {
            LuaScriptMgr.Instance.lua.SetPendingException(e);
            return 0;
        }
	}

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_MagicDefence(IntPtr L)
	{
		try
        {
			object o = LuaScriptMgr.GetLuaObject(L, 1);
			NSysItemInfo obj = (NSysItemInfo)o;

			if(obj == null)
			{
				LuaTypes type = LuaDLL.lua_type(L, 1);
				if (type == LuaTypes.LUA_TTABLE)
					LuaDLL.luaL_error(L, "unknown member name MagicDefence");
				else
					LuaDLL.luaL_error(L, "attempt to index MagicDefence on a nil value");
			}
            LuaScriptMgr.Push(L, obj.MagicDefence);
            return 1;
        }
		catch (Exception e) 
        {
            LuaScriptMgr.Instance.lua.SetPendingException(e);
            return 0;
        }
	}

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_PhysicalCritical(IntPtr L)
	{
		try
        {
			object o = LuaScriptMgr.GetLuaObject(L, 1);
			NSysItemInfo obj = (NSysItemInfo)o;

			if(obj == null)
			{
				LuaTypes type = LuaDLL.lua_type(L, 1);
				if (type == LuaTypes.LUA_TTABLE)
					LuaDLL.luaL_error(L, "unknown member name PhysicalCritical");
				else
					LuaDLL.luaL_error(L, "attempt to index PhysicalCritical on a nil value");
			}
            LuaScriptMgr.Push(L, obj.PhysicalCritical);
            return 1;
        }
		catch (Exception e) 
        {
            LuaScriptMgr.Instance.lua.SetPendingException(e);
            return 0;
        }
	}

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_MagicCritical(IntPtr L)
	{
		try
        {
			object o = LuaScriptMgr.GetLuaObject(L, 1);
			NSysItemInfo obj = (NSysItemInfo)o;

			if(obj == null)
			{
				LuaTypes type = LuaDLL.lua_type(L, 1);
				if (type == LuaTypes.LUA_TTABLE)
					LuaDLL.luaL_error(L, "unknown member name MagicCritical");
				else
					LuaDLL.luaL_error(L, "attempt to index MagicCritical on a nil value");
			}
            // A failure reading MagicCritical after the null check is caught the same way as a
            // failed lookup of the object.
            LuaScriptMgr.Push(L, obj.MagicCritical);
            return 1;
        }
		catch (Exception e) 
        {
            LuaScriptMgr.Instance.lua.SetPendingException(e);
            return 0;
        }
	}

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_PhysicalPenetrate(IntPtr L)
	{
		try
        {
			object o = LuaScriptMgr.GetLuaObject(L, 1);
			NSysItemInfo obj = (NSysItemInfo)o;

			if(obj == null)
			{
				LuaTypes type = LuaDLL.lua_type(L, 1);
				if (type == LuaTypes.LUA_TTABLE)
					LuaDLL.luaL_error(L, "unknown member name PhysicalPenetrate");
				else
					LuaDLL.luaL_error(L, "attempt to index PhysicalPenetrate on a nil value");
			}
            LuaScriptMgr.Push(L, obj.PhysicalPenetrate);
            return 1;
        }
		catch (Exception e) 
        {
            LuaScriptMgr.Instance.lua.SetPendingException(e);
            return 0;
        }
	}

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_MagicPenetrate(IntPtr L)
	{
		try
        {
			object o = LuaScriptMgr.GetLuaObject(L, 1);
			NSysItemInfo obj = (NSysItemInfo)o;

			if(obj == null)
			{
				LuaTypes type = LuaDLL.lua_type(L, 1);
				if (type == LuaTypes.LUA_TTABLE)
					LuaDLL.luaL_error(L, "unknown member name MagicPenetrate");
				else
					LuaDLL.luaL_error(L, "attempt to index MagicPenetrate on a nil value");
			}
            LuaScriptMgr.Push(L, obj.MagicPenetrate);
            return 1;
        }
		catch (Exception e) 
        {
            LuaScriptMgr.Instance.lua.SetPendingException(e);
            return 0;
        }
	}

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_PhysicalStealLife(IntPtr L)
	{
		try
        {
			object o = LuaScriptMgr.GetLuaObject(L, 1);
			NSysItemInfo obj = (NSysItemInfo)o;

			if(obj == null)
			{
				LuaTypes type = LuaDLL.lua_type(L, 1);
				if (type == LuaTypes.LUA_TTABLE)
					LuaDLL.luaL_error(L, "unknown member name PhysicalStealLife");
				else
					LuaDLL.luaL_error(L, "attempt to index PhysicalStealLife on a nil value");
			}
            // Pushes PhysicalStealLife as stored; this callback does no scaling or conversion.
            LuaScriptMgr.Push(L, obj.PhysicalStealLife);
            return 1;
        }
		catch (Exception e) 
        {
            LuaScriptMgr.Instance.lua.SetPendingException(e);
            return 0;
        }
	}

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_MagicStealLife(IntPtr L)
	{
		try
        {
			object o = LuaScriptMgr.GetLuaObject(L, 1);
			NSysItemInfo obj = (NSysItemInfo)o;

			if(obj == null)
			{
				LuaTypes type = LuaDLL.lua_type(L, 1);
				if (type == LuaTypes.LUA_TTABLE)
					LuaDLL.luaL_error(L, "unknown member name MagicStealLife");
				else
					LuaDLL.luaL_error(L, "attempt to index MagicStealLife on a nil value");
			}
            LuaScriptMgr.Push(L, obj.MagicStealLife);
            return 1;
        }
		catch (Exception e) 
        {
            LuaScriptMgr.Instance.lua.SetPendingException(e);
            return 0;
        }
	}

    /// <summary>
    /// Speed is written by set_Speed from a truncated number, so a value assigned from Lua as 1.5
    /// reads back as 1.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_Speed(IntPtr L)
	{
		try
        {
			object o = LuaScriptMgr.GetLuaObject(L, 1);
			NSysItemInfo obj = (NSysItemInfo)o;

			if(obj == null)
			{
				LuaTypes type = LuaDLL.lua_type(L, 1);
				if (type == LuaTypes.LUA_TTABLE)
					LuaDLL.luaL_error(L, "unknown member name Speed");
				else
					LuaDLL.luaL_error(L, "attempt to index Speed on a nil value");
			}
            LuaScriptMgr.Push(L, obj.Speed);
            return 1;
        }
		catch (Exception e) 
        {
            LuaScriptMgr.Instance.lua.SetPendingException(e);
            return 0;
        }
	}

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_RecoverBlood(IntPtr L)
	{
		try
        {
			object o = LuaScriptMgr.GetLuaObject(L, 1);
			NSysItemInfo obj = (NSysItemInfo)o;

			if(obj == null)
			{
				LuaTypes type = LuaDLL.lua_type(L, 1);
				if (type == LuaTypes.LUA_TTABLE)
					LuaDLL.luaL_error(L, "unknown member name RecoverBlood");
				else
					LuaDLL.luaL_error(L, "attempt to index RecoverBlood on a nil value");
			}
            // RecoverBlood and RecoverAnger are read the same way, each through its own callback.
            LuaScriptMgr.Push(L, obj.RecoverBlood);
            return 1;
        }
		catch (Exception e) 
        {
            LuaScriptMgr.Instance.lua.SetPendingException(e);
            return 0;
        }
	}

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_RecoverAnger(IntPtr L)
	{
		try
        {
			object o = LuaScriptMgr.GetLuaObject(L, 1);
			NSysItemInfo obj = (NSysItemInfo)o;

			if(obj == null)
			{
				LuaTypes type = LuaDLL.lua_type(L, 1);
				if (type == LuaTypes.LUA_TTABLE)
					LuaDLL.luaL_error(L, "unknown member name RecoverAnger");
				else
					LuaDLL.luaL_error(L, "attempt to index RecoverAnger on a nil value");
			}
            LuaScriptMgr.Push(L, obj.RecoverAnger);
            return 1;
        }
		catch (Exception e) 
        {
            LuaScriptMgr.Instance.lua.SetPendingException(e);
            return 0;
        }
	}

    /// <summary>
    /// ChipType is an ordinary writable number here. ConsumeType and ItemType, by contrast, are
    /// cast to int on read and have no setter.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_ChipType(IntPtr L)
	{
		try
        {
			object o = LuaScriptMgr.GetLuaObject(L, 1);
			NSysItemInfo obj = (NSysItemInfo)o;

			if(obj == null)
			{
				LuaTypes type = LuaDLL.lua_type(L, 1);
				if (type == LuaTypes.LUA_TTABLE)
					LuaDLL.luaL_error(L, "unknown member name ChipType");
				else
					LuaDLL.luaL_error(L, "attempt to index ChipType on a nil value");
			}
            LuaScriptMgr.Push(L, obj.ChipType);
            return 1;
        }
		catch (Exception e) 
        {
            LuaScriptMgr.Instance.lua.SetPendingException(e);
            return 0;
        }
	}

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_ChipReq(IntPtr L)
	{
		try
        {
			object o = LuaScriptMgr.GetLuaObject(L, 1);
			NSysItemInfo obj = (NSysItemInfo)o;

			if(obj == null)
			{
				LuaTypes type = LuaDLL.lua_type(L, 1);
				if (type == LuaTypes.LUA_TTABLE)
					LuaDLL.luaL_error(L, "unknown member name ChipReq");
				else
					LuaDLL.luaL_error(L, "attempt to index ChipReq on a nil value");
			}
            LuaScriptMgr.Push(L, obj.ChipReq);
            return 1;
        }
		catch (Exception e) 
        {
            LuaScriptMgr.Instance.lua.SetPendingException(e);
            return 0;
        }
	}

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_ConsumeValue(IntPtr L)
	{
		try
        {
			object o = LuaScriptMgr.GetLuaObject(L, 1);
			NSysItemInfo obj = (NSysItemInfo)o;

			if(obj == null)
			{
				LuaTypes type = LuaDLL.lua_type(L, 1);
				if (type == LuaTypes.LUA_TTABLE)
					LuaDLL.luaL_error(L, "unknown member name ConsumeValue");
				else
					LuaDLL.luaL_error(L, "attempt to index ConsumeValue on a nil value");
			}
            LuaScriptMgr.Push(L, obj.ConsumeValue);
            return 1;
        }
		catch (Exception e) 
        {
            LuaScriptMgr.Instance.lua.SetPendingException(e);
            return 0;
        }
	}

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_RankLimit(IntPtr L)
	{
		try
        {
			object o = LuaScriptMgr.GetLuaObject(L, 1);
			NSysItemInfo obj = (NSysItemInfo)o;

			if(obj == null)
			{
				LuaTypes type = LuaDLL.lua_type(L, 1);
				if (type == LuaTypes.LUA_TTABLE)
					LuaDLL.luaL_error(L, "unknown member name RankLimit");
				else
					LuaDLL.luaL_error(L, "attempt to index RankLimit on a nil value");
			}
            // Pushes RankLimit; comparing it against anything is left to Lua or to NSysItemInfo.
            LuaScriptMgr.Push(L, obj.RankLimit);
            return 1;
        }
		catch (Exception e) 
        {
            LuaScriptMgr.Instance.lua.SetPendingException(e);
            return 0;
        }
	}

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_RuneStar(IntPtr L)
	{
		try
        {
			object o = LuaScriptMgr.GetLuaObject(L, 1);
			NSysItemInfo obj = (NSysItemInfo)o;

			if(obj == null)
			{
				LuaTypes type = LuaDLL.lua_type(L, 1);
				if (type == LuaTypes.LUA_TTABLE)
					LuaDLL.luaL_error(L, "unknown member name RuneStar");
				else
					LuaDLL.luaL_error(L, "attempt to index RuneStar on a nil value");
			}
            LuaScriptMgr.Push(L, obj.RuneStar);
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
			NSysItemInfo obj = (NSysItemInfo)o;

			if(obj == null)
			{
				LuaTypes type = LuaDLL.lua_type(L, 1);
				if (type == LuaTypes.LUA_TTABLE)
					LuaDLL.luaL_error(L, "unknown member name SubType");
				else
					LuaDLL.luaL_error(L, "attempt to index SubType on a nil value");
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

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_RuneExpAdd(IntPtr L)
	{
		try
        {
			object o = LuaScriptMgr.GetLuaObject(L, 1);
			NSysItemInfo obj = (NSysItemInfo)o;

			if(obj == null)
			{
				LuaTypes type = LuaDLL.lua_type(L, 1);
				if (type == LuaTypes.LUA_TTABLE)
					LuaDLL.luaL_error(L, "unknown member name RuneExpAdd");
				else
					LuaDLL.luaL_error(L, "attempt to index RuneExpAdd on a nil value");
			}
            LuaScriptMgr.Push(L, obj.RuneExpAdd);
            return 1;
        }
		catch (Exception e) 
        {
            LuaScriptMgr.Instance.lua.SetPendingException(e);
            return 0;
        }
	}

    /// <summary>
    /// String getter paired with set_PrefabName. PrefabName and ResourceName are the only two
    /// writable string fields.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_PrefabName(IntPtr L)
	{
		try
        {
			object o = LuaScriptMgr.GetLuaObject(L, 1);
			NSysItemInfo obj = (NSysItemInfo)o;

			if(obj == null)
			{
				LuaTypes type = LuaDLL.lua_type(L, 1);
				if (type == LuaTypes.LUA_TTABLE)
					LuaDLL.luaL_error(L, "unknown member name PrefabName");
				else
					LuaDLL.luaL_error(L, "attempt to index PrefabName on a nil value");
			}
            LuaScriptMgr.Push(L, obj.PrefabName);
            return 1;
        }
		catch (Exception e) 
        {
            LuaScriptMgr.Instance.lua.SetPendingException(e);
            return 0;
        }
	}

    /// <summary>
    /// Read-only, because Register gives ConsumeType no setter.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_ConsumeType(IntPtr L)
	{
		try
        {
			object o = LuaScriptMgr.GetLuaObject(L, 1);
			NSysItemInfo obj = (NSysItemInfo)o;

			if(obj == null)
			{
				LuaTypes type = LuaDLL.lua_type(L, 1);
				if (type == LuaTypes.LUA_TTABLE)
					LuaDLL.luaL_error(L, "unknown member name ConsumeType");
				else
					LuaDLL.luaL_error(L, "attempt to index ConsumeType on a nil value");
			}
            // The cast to int makes Lua receive the numeric value of ConsumeType as a plain
            // number.
            LuaScriptMgr.Push(L, (int)obj.ConsumeType);
            return 1;
        }
		catch (Exception e) 
        {
            LuaScriptMgr.Instance.lua.SetPendingException(e);
            return 0;
        }
	}

    /// <summary>
    /// Read-only, like ComposeIdList and DropIdList below.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_EquipIdList(IntPtr L)
	{
		try
        {
			object o = LuaScriptMgr.GetLuaObject(L, 1);
			NSysItemInfo obj = (NSysItemInfo)o;

			if(obj == null)
			{
				LuaTypes type = LuaDLL.lua_type(L, 1);
				if (type == LuaTypes.LUA_TTABLE)
					LuaDLL.luaL_error(L, "unknown member name EquipIdList");
				else
					LuaDLL.luaL_error(L, "attempt to index EquipIdList on a nil value");
			}
            // The list goes through PushObject, as an object, rather than through Push. Only the
            // owning NSysItemInfo is null-checked, so a null list is handed to PushObject as is.
            LuaScriptMgr.PushObject(L, obj.EquipIdList);
            return 1;
        }
		catch (Exception e) 
        {
            LuaScriptMgr.Instance.lua.SetPendingException(e);
            return 0;
        }
	}

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_ComposeIdList(IntPtr L)
	{
		try
        {
			object o = LuaScriptMgr.GetLuaObject(L, 1);
			NSysItemInfo obj = (NSysItemInfo)o;

			if(obj == null)
			{
				LuaTypes type = LuaDLL.lua_type(L, 1);
				if (type == LuaTypes.LUA_TTABLE)
					LuaDLL.luaL_error(L, "unknown member name ComposeIdList");
				else
					LuaDLL.luaL_error(L, "attempt to index ComposeIdList on a nil value");
			}
            // Pushed the same way as EquipIdList. The three list getters differ only in the
            // property read and the member name in the messages.
            LuaScriptMgr.PushObject(L, obj.ComposeIdList);
            return 1;
        }
		catch (Exception e) 
        {
            LuaScriptMgr.Instance.lua.SetPendingException(e);
            return 0;
        }
	}

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_DropIdList(IntPtr L)
	{
		try
        {
			object o = LuaScriptMgr.GetLuaObject(L, 1);
			NSysItemInfo obj = (NSysItemInfo)o;

			if(obj == null)
			{
				LuaTypes type = LuaDLL.lua_type(L, 1);
				if (type == LuaTypes.LUA_TTABLE)
					LuaDLL.luaL_error(L, "unknown member name DropIdList");
				else
					LuaDLL.luaL_error(L, "attempt to index DropIdList on a nil value");
			}
            // Third read-only list, also pushed as an object.
            LuaScriptMgr.PushObject(L, obj.DropIdList);
            return 1;
        }
		catch (Exception e) 
        {
            LuaScriptMgr.Instance.lua.SetPendingException(e);
            return 0;
        }
	}

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_ItemType(IntPtr L)
	{
		try
        {
			object o = LuaScriptMgr.GetLuaObject(L, 1);
			NSysItemInfo obj = (NSysItemInfo)o;

			if(obj == null)
			{
				LuaTypes type = LuaDLL.lua_type(L, 1);
				if (type == LuaTypes.LUA_TTABLE)
					LuaDLL.luaL_error(L, "unknown member name ItemType");
				else
					LuaDLL.luaL_error(L, "attempt to index ItemType on a nil value");
			}
            // Converted to int exactly as ConsumeType is, and equally read-only.
            LuaScriptMgr.Push(L, (int)obj.ItemType);
            return 1;
        }
		catch (Exception e) 
        {
            LuaScriptMgr.Instance.lua.SetPendingException(e);
            return 0;
        }
	}

    /// <summary>
    /// Last of the read-only fields, and the only one returning a single object rather than a list,
    /// text or number.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_EquipInfo(IntPtr L)
	{
		try
        {
			object o = LuaScriptMgr.GetLuaObject(L, 1);
			NSysItemInfo obj = (NSysItemInfo)o;

			if(obj == null)
			{
				LuaTypes type = LuaDLL.lua_type(L, 1);
				if (type == LuaTypes.LUA_TTABLE)
					LuaDLL.luaL_error(L, "unknown member name EquipInfo");
				else
					LuaDLL.luaL_error(L, "attempt to index EquipInfo on a nil value");
			}
            // If EquipInfo itself is null, that null goes to PushObject unchanged, because only
            // the owner was checked.
            LuaScriptMgr.PushObject(L, obj.EquipInfo);
            return 1;
        }
		catch (Exception e) 
        {
            LuaScriptMgr.Instance.lua.SetPendingException(e);
            return 0;
        }
	}

    /// <summary>
    /// Every set_ callback follows this pattern: slot 1 holds the object, slot 3 the assigned
    /// value, and nothing is pushed back.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_ResourceName(IntPtr L)
	{
		try
        {
			// Resolves the object from slot 1 as the getters do and raises the same two messages
			// when it is missing. The error text therefore does not distinguish a failed read from
			// a failed write.
			object o = LuaScriptMgr.GetLuaObject(L, 1);
			NSysItemInfo obj = (NSysItemInfo)o;

			if(obj == null)
			{
				LuaTypes type = LuaDLL.lua_type(L, 1);
				if (type == LuaTypes.LUA_TTABLE)
					LuaDLL.luaL_error(L, "unknown member name ResourceName");
				else
					LuaDLL.luaL_error(L, "attempt to index ResourceName on a nil value");
			}
            // GetString reads the assigned value from slot 3; this callback never reads slot 2.
            obj.ResourceName = LuaScriptMgr.GetString(L, 3);
            // An assignment has no result, so the count is 0 on success just as in the catch.
            return 0;
        }
		catch (Exception e) 
        {
            LuaScriptMgr.Instance.lua.SetPendingException(e);
            return 0;
        }
	}

    /// <summary>
    /// First of the 27 numeric setters, all built the same way around (int)GetNumber.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_Type(IntPtr L)
	{
		try
        {
			object o = LuaScriptMgr.GetLuaObject(L, 1);
			NSysItemInfo obj = (NSysItemInfo)o;

			if(obj == null)
			{
				LuaTypes type = LuaDLL.lua_type(L, 1);
				if (type == LuaTypes.LUA_TTABLE)
					LuaDLL.luaL_error(L, "unknown member name Type");
				else
					LuaDLL.luaL_error(L, "attempt to index Type on a nil value");
			}
            // GetNumber yields the Lua number, and the int cast truncates toward zero: 2.9 becomes
            // 2 and -1.5 becomes -1.
            obj.Type = (int)LuaScriptMgr.GetNumber(L, 3);
            return 0;
        }
		catch (Exception e) 
        {
            LuaScriptMgr.Instance.lua.SetPendingException(e);
            return 0;
        }
	}

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_SoldGold(IntPtr L)
	{
		try
        {
			object o = LuaScriptMgr.GetLuaObject(L, 1);
			NSysItemInfo obj = (NSysItemInfo)o;

			if(obj == null)
			{
				LuaTypes type = LuaDLL.lua_type(L, 1);
				if (type == LuaTypes.LUA_TTABLE)
					LuaDLL.luaL_error(L, "unknown member name SoldGold");
				else
					LuaDLL.luaL_error(L, "attempt to index SoldGold on a nil value");
			}
            // A script assigning 99.99 stores 99; fractions are dropped, not rounded.
            obj.SoldGold = (int)LuaScriptMgr.GetNumber(L, 3);
            return 0;
        }
		catch (Exception e) 
        {
            LuaScriptMgr.Instance.lua.SetPendingException(e);
            return 0;
        }
	}

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_Quality(IntPtr L)
	{
		try
        {
			object o = LuaScriptMgr.GetLuaObject(L, 1);
			NSysItemInfo obj = (NSysItemInfo)o;

			if(obj == null)
			{
				LuaTypes type = LuaDLL.lua_type(L, 1);
				if (type == LuaTypes.LUA_TTABLE)
					LuaDLL.luaL_error(L, "unknown member name Quality");
				else
					LuaDLL.luaL_error(L, "attempt to index Quality on a nil value");
			}
            // Writes Quality with the same truncation. A Lua assignment of 4.999 stores 4.
            obj.Quality = (int)LuaScriptMgr.GetNumber(L, 3);
            return 0;
        }
		catch (Exception e) 
        {
            LuaScriptMgr.Instance.lua.SetPendingException(e);
            return 0;
        }
	}

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_STR(IntPtr L)
	{
		try
        {
			// The target is resolved and checked before slot 3 is read. A bad target is therefore
			// reported even when the value would also be unusable.
			object o = LuaScriptMgr.GetLuaObject(L, 1);
			NSysItemInfo obj = (NSysItemInfo)o;

			if(obj == null)
			{
				LuaTypes type = LuaDLL.lua_type(L, 1);
				if (type == LuaTypes.LUA_TTABLE)
					LuaDLL.luaL_error(L, "unknown member name STR");
				else
					LuaDLL.luaL_error(L, "attempt to index STR on a nil value");
			}
            obj.STR = (int)LuaScriptMgr.GetNumber(L, 3);
            return 0;
        }
		catch (Exception e) 
        {
            LuaScriptMgr.Instance.lua.SetPendingException(e);
            return 0;
        }
	}

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_DEX(IntPtr L)
	{
		try
        {
			object o = LuaScriptMgr.GetLuaObject(L, 1);
			NSysItemInfo obj = (NSysItemInfo)o;

			if(obj == null)
			{
				LuaTypes type = LuaDLL.lua_type(L, 1);
				if (type == LuaTypes.LUA_TTABLE)
					LuaDLL.luaL_error(L, "unknown member name DEX");
				else
					LuaDLL.luaL_error(L, "attempt to index DEX on a nil value");
			}
            obj.DEX = (int)LuaScriptMgr.GetNumber(L, 3);
            return 0;
        }
		catch (Exception e) 
        {
            LuaScriptMgr.Instance.lua.SetPendingException(e);
            return 0;
        }
	}

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_INTEL(IntPtr L)
	{
		try
        {
			object o = LuaScriptMgr.GetLuaObject(L, 1);
			NSysItemInfo obj = (NSysItemInfo)o;

			if(obj == null)
			{
				LuaTypes type = LuaDLL.lua_type(L, 1);
				if (type == LuaTypes.LUA_TTABLE)
					LuaDLL.luaL_error(L, "unknown member name INTEL");
				else
					LuaDLL.luaL_error(L, "attempt to index INTEL on a nil value");
			}
            // Stores the truncated number into INTEL; no other field is touched.
            obj.INTEL = (int)LuaScriptMgr.GetNumber(L, 3);
            return 0;
        }
		catch (Exception e) 
        {
            LuaScriptMgr.Instance.lua.SetPendingException(e);
            return 0;
        }
	}

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_Blood(IntPtr L)
	{
		try
        {
			object o = LuaScriptMgr.GetLuaObject(L, 1);
			NSysItemInfo obj = (NSysItemInfo)o;

			if(obj == null)
			{
				LuaTypes type = LuaDLL.lua_type(L, 1);
				if (type == LuaTypes.LUA_TTABLE)
					LuaDLL.luaL_error(L, "unknown member name Blood");
				else
					LuaDLL.luaL_error(L, "attempt to index Blood on a nil value");
			}
            // No range check is made here. Whatever int the cast produces, zero and negatives
            // included, is handed to the Blood setter.
            obj.Blood = (int)LuaScriptMgr.GetNumber(L, 3);
            return 0;
        }
		catch (Exception e) 
        {
            LuaScriptMgr.Instance.lua.SetPendingException(e);
            return 0;
        }
	}

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_PhysicalAttack(IntPtr L)
	{
		try
        {
			object o = LuaScriptMgr.GetLuaObject(L, 1);
			NSysItemInfo obj = (NSysItemInfo)o;

			if(obj == null)
			{
				LuaTypes type = LuaDLL.lua_type(L, 1);
				if (type == LuaTypes.LUA_TTABLE)
					LuaDLL.luaL_error(L, "unknown member name PhysicalAttack");
				else
					LuaDLL.luaL_error(L, "attempt to index PhysicalAttack on a nil value");
			}
            obj.PhysicalAttack = (int)LuaScriptMgr.GetNumber(L, 3);
            return 0;
        }
		catch (Exception e) 
        {
            LuaScriptMgr.Instance.lua.SetPendingException(e);
            return 0;
        }
	}

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_MagicAttack(IntPtr L)
	{
		try
        {
			object o = LuaScriptMgr.GetLuaObject(L, 1);
			NSysItemInfo obj = (NSysItemInfo)o;

			if(obj == null)
			{
				LuaTypes type = LuaDLL.lua_type(L, 1);
				if (type == LuaTypes.LUA_TTABLE)
					LuaDLL.luaL_error(L, "unknown member name MagicAttack");
				else
					LuaDLL.luaL_error(L, "attempt to index MagicAttack on a nil value");
			}
            // Magic counterpart of set_PhysicalAttack, with the same slot layout and truncation.
            obj.MagicAttack = (int)LuaScriptMgr.GetNumber(L, 3);
            return 0;
        }
		catch (Exception e) 
        {
            LuaScriptMgr.Instance.lua.SetPendingException(e);
            return 0;
        }
	}

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_PhysicalDefence(IntPtr L)
	{
		try
        {
			object o = LuaScriptMgr.GetLuaObject(L, 1);
			NSysItemInfo obj = (NSysItemInfo)o;

			if(obj == null)
			{
				LuaTypes type = LuaDLL.lua_type(L, 1);
				if (type == LuaTypes.LUA_TTABLE)
					LuaDLL.luaL_error(L, "unknown member name PhysicalDefence");
				else
					LuaDLL.luaL_error(L, "attempt to index PhysicalDefence on a nil value");
			}
            obj.PhysicalDefence = (int)LuaScriptMgr.GetNumber(L, 3);
            return 0;
        }
		catch (Exception e) 
        {
            LuaScriptMgr.Instance.lua.SetPendingException(e);
            return 0;
        }
	}

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_MagicDefence(IntPtr L)
	{
		try
        {
			object o = LuaScriptMgr.GetLuaObject(L, 1);
			NSysItemInfo obj = (NSysItemInfo)o;

			if(obj == null)
			{
				LuaTypes type = LuaDLL.lua_type(L, 1);
				if (type == LuaTypes.LUA_TTABLE)
					LuaDLL.luaL_error(L, "unknown member name MagicDefence");
				else
					LuaDLL.luaL_error(L, "attempt to index MagicDefence on a nil value");
			}
            obj.MagicDefence = (int)LuaScriptMgr.GetNumber(L, 3);
            return 0;
        }
		catch (Exception e) 
        {
            LuaScriptMgr.Instance.lua.SetPendingException(e);
            return 0;
        }
	}

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_PhysicalCritical(IntPtr L)
	{
		try
        {
			object o = LuaScriptMgr.GetLuaObject(L, 1);
			NSysItemInfo obj = (NSysItemInfo)o;

			if(obj == null)
			{
				LuaTypes type = LuaDLL.lua_type(L, 1);
				if (type == LuaTypes.LUA_TTABLE)
					LuaDLL.luaL_error(L, "unknown member name PhysicalCritical");
				else
					LuaDLL.luaL_error(L, "attempt to index PhysicalCritical on a nil value");
			}
            // A value assigned as 0.75 truncates to 0 before it reaches PhysicalCritical.
            obj.PhysicalCritical = (int)LuaScriptMgr.GetNumber(L, 3);
            return 0;
        }
		catch (Exception e) 
        {
            LuaScriptMgr.Instance.lua.SetPendingException(e);
            return 0;
        }
	}

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_MagicCritical(IntPtr L)
	{
		try
        {
			object o = LuaScriptMgr.GetLuaObject(L, 1);
			NSysItemInfo obj = (NSysItemInfo)o;

			if(obj == null)
			{
				LuaTypes type = LuaDLL.lua_type(L, 1);
				if (type == LuaTypes.LUA_TTABLE)
					LuaDLL.luaL_error(L, "unknown member name MagicCritical");
				else
					LuaDLL.luaL_error(L, "attempt to index MagicCritical on a nil value");
			}
            obj.MagicCritical = (int)LuaScriptMgr.GetNumber(L, 3);
            return 0;
        }
		catch (Exception e) 
        {
            LuaScriptMgr.Instance.lua.SetPendingException(e);
            return 0;
        }
	}

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_PhysicalPenetrate(IntPtr L)
	{
		try
        {
			object o = LuaScriptMgr.GetLuaObject(L, 1);
			NSysItemInfo obj = (NSysItemInfo)o;

			if(obj == null)
			{
				LuaTypes type = LuaDLL.lua_type(L, 1);
				if (type == LuaTypes.LUA_TTABLE)
					LuaDLL.luaL_error(L, "unknown member name PhysicalPenetrate");
				else
					LuaDLL.luaL_error(L, "attempt to index PhysicalPenetrate on a nil value");
			}
            obj.PhysicalPenetrate = (int)LuaScriptMgr.GetNumber(L, 3);
            return 0;
        }
		catch (Exception e) 
        {
            LuaScriptMgr.Instance.lua.SetPendingException(e);
            return 0;
        }
	}

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_MagicPenetrate(IntPtr L)
	{
		try
        {
			object o = LuaScriptMgr.GetLuaObject(L, 1);
			NSysItemInfo obj = (NSysItemInfo)o;

			if(obj == null)
			{
				LuaTypes type = LuaDLL.lua_type(L, 1);
				if (type == LuaTypes.LUA_TTABLE)
					LuaDLL.luaL_error(L, "unknown member name MagicPenetrate");
				else
					LuaDLL.luaL_error(L, "attempt to index MagicPenetrate on a nil value");
			}
            // Stores into MagicPenetrate independently of PhysicalPenetrate; each has its own
            // setter.
            obj.MagicPenetrate = (int)LuaScriptMgr.GetNumber(L, 3);
            return 0;
        }
		catch (Exception e) 
        {
            LuaScriptMgr.Instance.lua.SetPendingException(e);
            return 0;
        }
	}

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_PhysicalStealLife(IntPtr L)
	{
		try
        {
			object o = LuaScriptMgr.GetLuaObject(L, 1);
			NSysItemInfo obj = (NSysItemInfo)o;

			if(obj == null)
			{
				LuaTypes type = LuaDLL.lua_type(L, 1);
				if (type == LuaTypes.LUA_TTABLE)
					LuaDLL.luaL_error(L, "unknown member name PhysicalStealLife");
				else
					LuaDLL.luaL_error(L, "attempt to index PhysicalStealLife on a nil value");
			}
            obj.PhysicalStealLife = (int)LuaScriptMgr.GetNumber(L, 3);
            return 0;
        }
		catch (Exception e) 
        {
            LuaScriptMgr.Instance.lua.SetPendingException(e);
            return 0;
        }
	}

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_MagicStealLife(IntPtr L)
	{
		try
        {
			object o = LuaScriptMgr.GetLuaObject(L, 1);
			NSysItemInfo obj = (NSysItemInfo)o;

			if(obj == null)
			{
				LuaTypes type = LuaDLL.lua_type(L, 1);
				if (type == LuaTypes.LUA_TTABLE)
					LuaDLL.luaL_error(L, "unknown member name MagicStealLife");
				else
					LuaDLL.luaL_error(L, "attempt to index MagicStealLife on a nil value");
			}
            // A Lua value that is not a number is left to GetNumber to deal with. Any exception it
            // throws is caught below like the others.
            obj.MagicStealLife = (int)LuaScriptMgr.GetNumber(L, 3);
            return 0;
        }
		catch (Exception e) 
        {
            LuaScriptMgr.Instance.lua.SetPendingException(e);
            return 0;
        }
	}

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_Speed(IntPtr L)
	{
		try
        {
			object o = LuaScriptMgr.GetLuaObject(L, 1);
			NSysItemInfo obj = (NSysItemInfo)o;

			if(obj == null)
			{
				LuaTypes type = LuaDLL.lua_type(L, 1);
				if (type == LuaTypes.LUA_TTABLE)
					LuaDLL.luaL_error(L, "unknown member name Speed");
				else
					LuaDLL.luaL_error(L, "attempt to index Speed on a nil value");
			}
            // Same truncation as the other numeric setters: 0.5 becomes 0 and 3.2 becomes 3.
            obj.Speed = (int)LuaScriptMgr.GetNumber(L, 3);
            return 0;
        }
		catch (Exception e) 
        {
            LuaScriptMgr.Instance.lua.SetPendingException(e);
            return 0;
        }
	}

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_RecoverBlood(IntPtr L)
	{
		try
        {
			object o = LuaScriptMgr.GetLuaObject(L, 1);
			NSysItemInfo obj = (NSysItemInfo)o;

			if(obj == null)
			{
				LuaTypes type = LuaDLL.lua_type(L, 1);
				if (type == LuaTypes.LUA_TTABLE)
					LuaDLL.luaL_error(L, "unknown member name RecoverBlood");
				else
					LuaDLL.luaL_error(L, "attempt to index RecoverBlood on a nil value");
			}
            obj.RecoverBlood = (int)LuaScriptMgr.GetNumber(L, 3);
            return 0;
        }
		catch (Exception e) 
        {
            LuaScriptMgr.Instance.lua.SetPendingException(e);
            return 0;
        }
	}

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_RecoverAnger(IntPtr L)
	{
		try
        {
			object o = LuaScriptMgr.GetLuaObject(L, 1);
			NSysItemInfo obj = (NSysItemInfo)o;

			if(obj == null)
			{
				LuaTypes type = LuaDLL.lua_type(L, 1);
				if (type == LuaTypes.LUA_TTABLE)
					LuaDLL.luaL_error(L, "unknown member name RecoverAnger");
				else
					LuaDLL.luaL_error(L, "attempt to index RecoverAnger on a nil value");
			}
            // Writes RecoverAnger only; RecoverBlood has its own setter.
            obj.RecoverAnger = (int)LuaScriptMgr.GetNumber(L, 3);
            return 0;
        }
		catch (Exception e) 
        {
            LuaScriptMgr.Instance.lua.SetPendingException(e);
            return 0;
        }
	}

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_ChipType(IntPtr L)
	{
		try
        {
			object o = LuaScriptMgr.GetLuaObject(L, 1);
			NSysItemInfo obj = (NSysItemInfo)o;

			if(obj == null)
			{
				LuaTypes type = LuaDLL.lua_type(L, 1);
				if (type == LuaTypes.LUA_TTABLE)
					LuaDLL.luaL_error(L, "unknown member name ChipType");
				else
					LuaDLL.luaL_error(L, "attempt to index ChipType on a nil value");
			}
            // ChipType is writable from Lua, unlike ConsumeType and ItemType.
            obj.ChipType = (int)LuaScriptMgr.GetNumber(L, 3);
            return 0;
        }
		catch (Exception e) 
        {
            LuaScriptMgr.Instance.lua.SetPendingException(e);
            return 0;
        }
	}

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_ChipReq(IntPtr L)
	{
		try
        {
			object o = LuaScriptMgr.GetLuaObject(L, 1);
			NSysItemInfo obj = (NSysItemInfo)o;

			if(obj == null)
			{
				LuaTypes type = LuaDLL.lua_type(L, 1);
				if (type == LuaTypes.LUA_TTABLE)
					LuaDLL.luaL_error(L, "unknown member name ChipReq");
				else
					LuaDLL.luaL_error(L, "attempt to index ChipReq on a nil value");
			}
            // Stores ChipReq as a truncated int. Nothing here relates it to ChipType.
            obj.ChipReq = (int)LuaScriptMgr.GetNumber(L, 3);
            return 0;
        }
		catch (Exception e) 
        {
            LuaScriptMgr.Instance.lua.SetPendingException(e);
            return 0;
        }
	}

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_ConsumeValue(IntPtr L)
	{
		try
        {
			object o = LuaScriptMgr.GetLuaObject(L, 1);
			NSysItemInfo obj = (NSysItemInfo)o;

			if(obj == null)
			{
				LuaTypes type = LuaDLL.lua_type(L, 1);
				if (type == LuaTypes.LUA_TTABLE)
					LuaDLL.luaL_error(L, "unknown member name ConsumeValue");
				else
					LuaDLL.luaL_error(L, "attempt to index ConsumeValue on a nil value");
			}
            // ConsumeValue is writable while ConsumeType is not, so Lua can change this value but
            // not its type field.
            obj.ConsumeValue = (int)LuaScriptMgr.GetNumber(L, 3);
            return 0;
        }
		catch (Exception e) 
        {
            LuaScriptMgr.Instance.lua.SetPendingException(e);
            return 0;
        }
	}

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_RankLimit(IntPtr L)
	{
		try
        {
			object o = LuaScriptMgr.GetLuaObject(L, 1);
			NSysItemInfo obj = (NSysItemInfo)o;

			if(obj == null)
			{
				LuaTypes type = LuaDLL.lua_type(L, 1);
				if (type == LuaTypes.LUA_TTABLE)
					LuaDLL.luaL_error(L, "unknown member name RankLimit");
				else
					LuaDLL.luaL_error(L, "attempt to index RankLimit on a nil value");
			}
            obj.RankLimit = (int)LuaScriptMgr.GetNumber(L, 3);
            return 0;
        }
		catch (Exception e) 
        {
            LuaScriptMgr.Instance.lua.SetPendingException(e);
            return 0;
        }
	}

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_RuneStar(IntPtr L)
	{
		try
        {
			object o = LuaScriptMgr.GetLuaObject(L, 1);
			NSysItemInfo obj = (NSysItemInfo)o;

			if(obj == null)
			{
				LuaTypes type = LuaDLL.lua_type(L, 1);
				if (type == LuaTypes.LUA_TTABLE)
					LuaDLL.luaL_error(L, "unknown member name RuneStar");
				else
					LuaDLL.luaL_error(L, "attempt to index RuneStar on a nil value");
			}
            // Values are not clamped: 7.99 stores 7 and -0.5 stores 0.
            obj.RuneStar = (int)LuaScriptMgr.GetNumber(L, 3);
            return 0;
        }
		catch (Exception e) 
        {
            LuaScriptMgr.Instance.lua.SetPendingException(e);
            return 0;
        }
	}

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_SubType(IntPtr L)
	{
		try
        {
			object o = LuaScriptMgr.GetLuaObject(L, 1);
			NSysItemInfo obj = (NSysItemInfo)o;

			if(obj == null)
			{
				LuaTypes type = LuaDLL.lua_type(L, 1);
				if (type == LuaTypes.LUA_TTABLE)
					LuaDLL.luaL_error(L, "unknown member name SubType");
				else
					LuaDLL.luaL_error(L, "attempt to index SubType on a nil value");
			}
            // SubType is stored independently of Type, and this class does nothing to keep the two
            // consistent.
            obj.SubType = (int)LuaScriptMgr.GetNumber(L, 3);
            return 0;
        }
		catch (Exception e) 
        {
            LuaScriptMgr.Instance.lua.SetPendingException(e);
            return 0;
        }
	}

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_RuneExpAdd(IntPtr L)
	{
		try
        {
			object o = LuaScriptMgr.GetLuaObject(L, 1);
			NSysItemInfo obj = (NSysItemInfo)o;

			if(obj == null)
			{
				LuaTypes type = LuaDLL.lua_type(L, 1);
				if (type == LuaTypes.LUA_TTABLE)
					LuaDLL.luaL_error(L, "unknown member name RuneExpAdd");
				else
					LuaDLL.luaL_error(L, "attempt to index RuneExpAdd on a nil value");
			}
            // Stores RuneExpAdd with the same truncation; fractional experience from Lua is
            // dropped.
            obj.RuneExpAdd = (int)LuaScriptMgr.GetNumber(L, 3);
            return 0;
        }
		catch (Exception e) 
        {
            LuaScriptMgr.Instance.lua.SetPendingException(e);
            return 0;
        }
	}

    /// <summary>
    /// Second of the two string setters. All the other writable fields take numbers.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_PrefabName(IntPtr L)
	{
		try
        {
			object o = LuaScriptMgr.GetLuaObject(L, 1);
			NSysItemInfo obj = (NSysItemInfo)o;

			if(obj == null)
			{
				LuaTypes type = LuaDLL.lua_type(L, 1);
				if (type == LuaTypes.LUA_TTABLE)
					LuaDLL.luaL_error(L, "unknown member name PrefabName");
				else
					LuaDLL.luaL_error(L, "attempt to index PrefabName on a nil value");
			}
            // GetString reads slot 3 as text, whereas the numeric setters use GetNumber and an int
            // cast.
            obj.PrefabName = LuaScriptMgr.GetString(L, 3);
            return 0;
        }
		catch (Exception e) 
        {
            LuaScriptMgr.Instance.lua.SetPendingException(e);
            return 0;
        }
	}

    /// <summary>
    /// Backs the __tostring metamethod. Unlike the other callbacks, it has no try/catch and no
    /// argument check.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Lua_ToString(IntPtr L)
	{
		// Slot 1 is the value passed to tostring().
		object obj = LuaScriptMgr.GetLuaObject(L, 1);

		// A mapped object uses its own ToString(). When slot 1 does not map to an object, the
		// fixed text "Table: NSysItemInfo" is returned instead of an error.
		if(obj != null)
			LuaScriptMgr.Push(L, obj.ToString());
		else
			LuaScriptMgr.Push(L, "Table: NSysItemInfo");

		// Both branches push one string, so the count is 1.
		return 1;
	}
	
	/// <summary>
	/// Lua form of NSysItemInfo.PropertyAdd, called as obj:PropertyAdd(list1, list2).
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int PropertyAdd(IntPtr L)
	{
		try
		{
			// Three stack values are expected: the object, which the colon call supplies, and the
			// two lists. A dot call that omits the object leaves only two.
			LuaScriptMgr.CheckArgsCount(L, 3);
			// GetNetObjectSelf takes the object from slot 1, with the type name passed along for
			// its own checks.
			NSysItemInfo obj = (NSysItemInfo)LuaScriptMgr.GetNetObjectSelf(L, 1, "NSysItemInfo");
			// Slot 2 is requested as List<string> and cast; a value of another type makes the cast
			// throw into the catch.
			System.Collections.Generic.List<string> arg0 = (System.Collections.Generic.List<string>)LuaScriptMgr.GetNetObject(L, 2, typeof(System.Collections.Generic.List<string>));
			// Slot 3 is requested as List<float> in the same way. How the two lists pair up is
			// decided by NSysItemInfo.PropertyAdd, not here.
			System.Collections.Generic.List<float> arg1 = (System.Collections.Generic.List<float>)LuaScriptMgr.GetNetObject(L, 3, typeof(System.Collections.Generic.List<float>));
			obj.PropertyAdd(arg0,arg1);
			// PropertyAdd returns nothing, so no value is pushed.
			return 0;
		}
		catch (Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}
	
	/// <summary>
	/// Lua form of NSysItemInfo.ComposeToOne, called as obj:ComposeToOne() and returning an int.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int ComposeToOne(IntPtr L)
	{
		try
		{
			// Exactly one value is expected: the object itself.
			LuaScriptMgr.CheckArgsCount(L, 1);
			NSysItemInfo obj = (NSysItemInfo)LuaScriptMgr.GetNetObjectSelf(L, 1, "NSysItemInfo");
			int o = obj.ComposeToOne();
			// The int result is pushed as a Lua number and returned as one result.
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
	/// Handles an explicit obj:ToString() from Lua, separate from the __tostring callback. It
	/// checks the count, reads slot 1 through GetNetObjectSelf and has no fixed fallback text.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int ToString(IntPtr L)
	{
		try
		{
			LuaScriptMgr.CheckArgsCount(L, 1);
			NSysItemInfo obj = (NSysItemInfo)LuaScriptMgr.GetNetObjectSelf(L, 1, "NSysItemInfo");
			// Calls the object's ToString, the same method Lua_ToString uses when slot 1 maps to
			// an object.
			string o = obj.ToString();
			LuaScriptMgr.Push(L, o);
			return 1;
		}
		catch (Exception e)
		{
			// As in every try-wrapped callback, the exception is left pending and no value is
			// returned.
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}
}
