/*
 * Exposes NDataTalentPackage to Lua as a library of the same name. Register builds a table that
 * maps names to callbacks and hands it to LuaScriptMgr.RegisterLib, together with an empty field
 * list and NDataPackage as the parent type. Each instance callback finds the package in stack slot
 * 1 and reads its arguments from the slots after it. It then calls the matching C# method, pushes
 * any result and returns how many values it pushed. Exceptions are caught and handed to the Lua
 * runtime's pending-exception slot, and the callback then reports zero results.
 */
using System;
using LuaInterface;

public class NDataTalentPackageWrap
{
	public NDataTalentPackageWrap()
	{
	}

	/// <summary>
	/// Type object that GetClassType pushes on every call.
	/// </summary>
	private static Type classType = typeof(NDataTalentPackage);

	public static void Register(IntPtr L)
	{
		// The string in each entry is the name Lua code calls, so renaming an entry here changes
		// the script API while the C# method keeps its own name.
		LuaMethod[] regs = new LuaMethod[]
		{
			new LuaMethod("SetData", SetData),
			new LuaMethod("GetPlayerTalentInfoBySysTalentID", GetPlayerTalentInfoBySysTalentID),
			new LuaMethod("GetSysTalentInfoByIndexAndType", GetSysTalentInfoByIndexAndType),
			new LuaMethod("GetSysTalentAttrInfoByType", GetSysTalentAttrInfoByType),
			new LuaMethod("ReplacePlayerTalentInfo", ReplacePlayerTalentInfo),
			new LuaMethod("GetTalentCountByQuality", GetTalentCountByQuality),
			new LuaMethod("DamageRatioByTalent", DamageRatioByTalent),
			new LuaMethod("IsDirtyToGuideInterface", IsDirtyToGuideInterface),
			new LuaMethod("IsDirtyToLobbyMenu", IsDirtyToLobbyMenu),
			new LuaMethod("IsDirtyToLevelUp", IsDirtyToLevelUp),
			new LuaMethod("IsDirtyToQualityUp", IsDirtyToQualityUp),
			new LuaMethod("New", _CreateNDataTalentPackage),
			new LuaMethod("GetClassType", GetClassType)
		};

		// The field list is empty, so only the methods above can be reached from Lua.
		LuaField[] fields = new LuaField[0];

		LuaScriptMgr.RegisterLib(L, "NDataTalentPackage", typeof(NDataTalentPackage), regs, fields, typeof(NDataPackage));
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int _CreateNDataTalentPackage(IntPtr L)
	{
		// lua_gettop gives the number of values on the stack, which here means the arguments
		// passed to New. Only New() with no arguments builds an instance; New(x) gives a count of
		// 1 and takes the error branch.
		int count = LuaDLL.lua_gettop(L);

		if (count == 0)
		{
			NDataTalentPackage obj = new NDataTalentPackage();
			LuaScriptMgr.PushObject(L, obj);
			// One value, the new object, was pushed.
			return 1;
		}
		else
		{
			LuaDLL.luaL_error(L, "invalid arguments to method: NDataTalentPackage.New");
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int GetClassType(IntPtr L)
	{
		LuaScriptMgr.Push(L, classType);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int SetData(IntPtr L)
	{
		try
		{
			// The count includes the instance in slot 1, so 2 means self plus one argument. Every
			// method below follows this rule; for example, IsDirtyToGuideInterface checks for 1
			// because it takes only self.
			LuaScriptMgr.CheckArgsCount(L, 2);
			NDataTalentPackage obj = (NDataTalentPackage)LuaScriptMgr.GetNetObjectSelf(L, 1, "NDataTalentPackage");
			// GetVarObject accepts any Lua value, so no type is enforced here and SetData receives
			// a plain object.
			System.Object arg0 = LuaScriptMgr.GetVarObject(L, 2);
			obj.SetData(arg0);
			// SetData returns nothing and nothing was pushed, so the callback reports zero
			// results.
			return 0;
		}
		catch (Exception e)
		{
			// The exception is stored with the Lua runtime instead of unwinding through the native
			// call frame, and the 0 tells Lua that no results were pushed.
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int GetPlayerTalentInfoBySysTalentID(IntPtr L)
	{
		try
		{
			LuaScriptMgr.CheckArgsCount(L, 2);
			NDataTalentPackage obj = (NDataTalentPackage)LuaScriptMgr.GetNetObjectSelf(L, 1, "NDataTalentPackage");
			// GetNumber yields a double and the cast truncates toward zero, so a Lua 12.9 is
			// looked up as 12 and -1.5 as -1.
			int arg0 = (int)LuaScriptMgr.GetNumber(L, 2);
			com.norbelio.common.proto.client.PlayerTalentInfo0 o = obj.GetPlayerTalentInfoBySysTalentID(arg0);
			LuaScriptMgr.PushObject(L, o);
			return 1;
		}
		catch (Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int GetSysTalentInfoByIndexAndType(IntPtr L)
	{
		try
		{
			// There are three slots: self, then the index in slot 2 and the type in slot 3. They
			// are passed to the C# method in that order.
			LuaScriptMgr.CheckArgsCount(L, 3);
			NDataTalentPackage obj = (NDataTalentPackage)LuaScriptMgr.GetNetObjectSelf(L, 1, "NDataTalentPackage");
			int arg0 = (int)LuaScriptMgr.GetNumber(L, 2);
			int arg1 = (int)LuaScriptMgr.GetNumber(L, 3);
			NSysTalentInfo o = obj.GetSysTalentInfoByIndexAndType(arg0,arg1);
			LuaScriptMgr.PushObject(L, o);
			return 1;
		}
		catch (Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int GetSysTalentAttrInfoByType(IntPtr L)
	{
		try
		{
			LuaScriptMgr.CheckArgsCount(L, 2);
			NDataTalentPackage obj = (NDataTalentPackage)LuaScriptMgr.GetNetObjectSelf(L, 1, "NDataTalentPackage");
			// The type argument here is read as a string, unlike the integer type that
			// GetSysTalentInfoByIndexAndType takes.
			string arg0 = LuaScriptMgr.GetLuaString(L, 2);
			System.Collections.ArrayList o = obj.GetSysTalentAttrInfoByType(arg0);
			LuaScriptMgr.PushObject(L, o);
			return 1;
		}
		catch (Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int ReplacePlayerTalentInfo(IntPtr L)
	{
		try
		{
			LuaScriptMgr.CheckArgsCount(L, 2);
			NDataTalentPackage obj = (NDataTalentPackage)LuaScriptMgr.GetNetObjectSelf(L, 1, "NDataTalentPackage");
			// The slot 2 value is read with PlayerTalentInfo0 given as the expected type and then
			// cast to it, unlike SetData, which takes any value.
			com.norbelio.common.proto.client.PlayerTalentInfo0 arg0 = (com.norbelio.common.proto.client.PlayerTalentInfo0)LuaScriptMgr.GetNetObject(L, 2, typeof(com.norbelio.common.proto.client.PlayerTalentInfo0));
			obj.ReplacePlayerTalentInfo(arg0);
			return 0;
		}
		catch (Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int GetTalentCountByQuality(IntPtr L)
	{
		try
		{
			LuaScriptMgr.CheckArgsCount(L, 2);
			NDataTalentPackage obj = (NDataTalentPackage)LuaScriptMgr.GetNetObjectSelf(L, 1, "NDataTalentPackage");
			int arg0 = (int)LuaScriptMgr.GetNumber(L, 2);
			// The quality is truncated to an int before the call, so 2.9 counts quality 2.
			int o = obj.GetTalentCountByQuality(arg0);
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
	private static int DamageRatioByTalent(IntPtr L)
	{
		try
		{
			LuaScriptMgr.CheckArgsCount(L, 3);
			NDataTalentPackage obj = (NDataTalentPackage)LuaScriptMgr.GetNetObjectSelf(L, 1, "NDataTalentPackage");
			// Both actors are read with NActor as the expected type. Slot 2 becomes the first
			// argument and slot 3 the second, so swapping them in Lua swaps them in
			// DamageRatioByTalent.
			NActor arg0 = (NActor)LuaScriptMgr.GetUnityObject(L, 2, typeof(NActor));
			NActor arg1 = (NActor)LuaScriptMgr.GetUnityObject(L, 3, typeof(NActor));
			float o = obj.DamageRatioByTalent(arg0,arg1);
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
	private static int IsDirtyToGuideInterface(IntPtr L)
	{
		try
		{
			LuaScriptMgr.CheckArgsCount(L, 1);
			NDataTalentPackage obj = (NDataTalentPackage)LuaScriptMgr.GetNetObjectSelf(L, 1, "NDataTalentPackage");
			bool o = obj.IsDirtyToGuideInterface();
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
	private static int IsDirtyToLobbyMenu(IntPtr L)
	{
		try
		{
			// There are three slots: self plus two booleans read from slots 2 and 3, passed in
			// that order.
			LuaScriptMgr.CheckArgsCount(L, 3);
			NDataTalentPackage obj = (NDataTalentPackage)LuaScriptMgr.GetNetObjectSelf(L, 1, "NDataTalentPackage");
			bool arg0 = LuaScriptMgr.GetBoolean(L, 2);
			bool arg1 = LuaScriptMgr.GetBoolean(L, 3);
			bool o = obj.IsDirtyToLobbyMenu(arg0,arg1);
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
	private static int IsDirtyToLevelUp(IntPtr L)
	{
		try
		{
			LuaScriptMgr.CheckArgsCount(L, 2);
			NDataTalentPackage obj = (NDataTalentPackage)LuaScriptMgr.GetNetObjectSelf(L, 1, "NDataTalentPackage");
			// The level is truncated toward zero, so a Lua 5.5 is checked as 5.
			int arg0 = (int)LuaScriptMgr.GetNumber(L, 2);
			bool o = obj.IsDirtyToLevelUp(arg0);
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
	private static int IsDirtyToQualityUp(IntPtr L)
	{
		try
		{
			LuaScriptMgr.CheckArgsCount(L, 2);
			NDataTalentPackage obj = (NDataTalentPackage)LuaScriptMgr.GetNetObjectSelf(L, 1, "NDataTalentPackage");
			int arg0 = (int)LuaScriptMgr.GetNumber(L, 2);
			bool o = obj.IsDirtyToQualityUp(arg0);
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
