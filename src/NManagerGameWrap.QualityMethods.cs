/*
 * Exposes NManagerGame's static and instance methods to Lua as native callbacks, mostly texts,
 * numbers and icons looked up by integer ids, plus a few settings and input calls. Each wrapper
 * reads its arguments off the Lua stack, converts them to C# types, calls the matching
 * NManagerGame method, pushes any result and returns how many values it pushed. Instance wrappers
 * take the NManagerGame object at stack index 1, so their real arguments start at index 2. All
 * wrappers except the two QualityDescribe ones catch exceptions, hand them to the Lua state as
 * pending and return 0.
 */
using System;

public partial class NManagerGameWrap
{
		/// <summary>
		/// The attribute marks the static method as a LuaCSFunction that native Lua code can call
		/// back into; the wrappers below all carry it.
		/// </summary>
		[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
		static int LoadStuffIconAsync(IntPtr L) {
		try {
			// The argument count is checked before any value is read: a string at index 1 and a
			// callback at index 2.
			LuaScriptMgr.CheckArgsCount(L, 2);
			string arg0 = LuaScriptMgr.GetLuaString(L, 1);
			Callback<UnityEngine.Texture> arg1 = null;
			LuaInterface.LuaTypes funcType2 = LuaInterface.LuaDLL.lua_type(L, 2);

			// The callback may arrive in two forms: something other than a Lua function is fetched
			// as an existing .NET Callback object, while a Lua function is wrapped in a C# lambda
			// below.
			if (funcType2 != LuaInterface.LuaTypes.LUA_TFUNCTION)
			{
				arg1 = (Callback<UnityEngine.Texture>)LuaScriptMgr.GetNetObject(L, 2, typeof(Callback<UnityEngine.Texture>));
			}
			else
			{
				LuaInterface.LuaFunction func = LuaScriptMgr.GetLuaFunction(L, 2);
				// The lambda captures both func and L, so when NManagerGame invokes it later it
				// calls into the same Lua state that made this call.
				arg1 = 
				(param0) => 
				{
					// BeginPCall returns the stack top to restore. The loaded texture is pushed as
					// the only argument, PCall runs the function with that one argument, and
					// EndPCall puts the stack back to top.
					int top = func.BeginPCall();
					LuaScriptMgr.Push(L, param0);
					func.PCall(top, 1);
					func.EndPCall(top);
				}
				;
			}

			// The bool from the load call is pushed as the single Lua return value, which is why
			// the wrapper returns 1.
			bool o = NManagerGame.LoadStuffIconAsync(arg0, arg1);
			LuaScriptMgr.Push(L, o);
			return 1;
		}
		catch(Exception e) {
			// The exception is stored on the Lua state rather than thrown through the native
			// boundary; returning 0 tells Lua that no values were pushed.
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int LoadSkillIcon(IntPtr L) {
		try {
			// Static method, so the string is read from index 1 and there is no self object on the
			// stack.
			LuaScriptMgr.CheckArgsCount(L, 1);
			string arg0 = LuaScriptMgr.GetLuaString(L, 1);
			UnityEngine.Texture o = NManagerGame.LoadSkillIcon(arg0);
			// The Texture result is pushed as a .NET object for Lua to hold.
			LuaScriptMgr.Push(L, o);
			return 1;
		}
		catch(Exception e) {
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int GetStoneByActorID(IntPtr L) {
		try {
			LuaScriptMgr.CheckArgsCount(L, 2);
			// Instance call: Lua's obj:GetStoneByActorID(5) puts obj at index 1 and 5 at index 2,
			// so an argument count of 2 covers self plus one id.
			NManagerGame obj = (NManagerGame)LuaScriptMgr.GetNetObjectSelf(L, 1, "NManagerGame");
			// The Lua number is cast to int, so a fractional value such as 3.7 becomes 3.
			int arg0 = (int)LuaScriptMgr.GetNumber(L, 2);
			int o = obj.GetStoneByActorID(arg0);
			LuaScriptMgr.Push(L, o);
			return 1;
		}
		catch(Exception e) {
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int GetChapterName(IntPtr L) {
		try {
			LuaScriptMgr.CheckArgsCount(L, 2);
			// GetChapterName is static, so its two ids sit at indexes 1 and 2 with no self in
			// front.
			int arg0 = (int)LuaScriptMgr.GetNumber(L, 1);
			int arg1 = (int)LuaScriptMgr.GetNumber(L, 2);
			string o = NManagerGame.GetChapterName(arg0, arg1);
			LuaScriptMgr.Push(L, o);
			return 1;
		}
		catch(Exception e) {
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int GetKeyByChapter(IntPtr L) {
		try {
			LuaScriptMgr.CheckArgsCount(L, 2);
			NManagerGame obj = (NManagerGame)LuaScriptMgr.GetNetObjectSelf(L, 1, "NManagerGame");
			int arg0 = (int)LuaScriptMgr.GetNumber(L, 2);
			int o = obj.GetKeyByChapter(arg0);
			LuaScriptMgr.Push(L, o);
			return 1;
		}
		catch(Exception e) {
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int GetQuiltyStrByQuality(IntPtr L) {
		try {
			LuaScriptMgr.CheckArgsCount(L, 2);
			// Same self-then-argument layout as GetStoneByActorID, here returning a string looked
			// up from a quality number.
			NManagerGame obj = (NManagerGame)LuaScriptMgr.GetNetObjectSelf(L, 1, "NManagerGame");
			int arg0 = (int)LuaScriptMgr.GetNumber(L, 2);
			string o = obj.GetQuiltyStrByQuality(arg0);
			LuaScriptMgr.Push(L, o);
			return 1;
		}
		catch(Exception e) {
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int GetLevelTitle(IntPtr L) {
		try {
			LuaScriptMgr.CheckArgsCount(L, 2);
			NManagerGame obj = (NManagerGame)LuaScriptMgr.GetNetObjectSelf(L, 1, "NManagerGame");
			int arg0 = (int)LuaScriptMgr.GetNumber(L, 2);
			string o = obj.GetLevelTitle(arg0);
			LuaScriptMgr.Push(L, o);
			return 1;
		}
		catch(Exception e) {
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int QualityByInt(IntPtr L) {
		try {
			LuaScriptMgr.CheckArgsCount(L, 1);
			int arg0 = (int)LuaScriptMgr.GetNumber(L, 1);
			// The ECardQuality enum value is pushed back to Lua through the Push overload for that
			// type.
			ECardQuality o = NManagerGame.QualityByInt(arg0);
			LuaScriptMgr.Push(L, o);
			return 1;
		}
		catch(Exception e) {
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int QualityNameByInt(IntPtr L) {
		try {
			LuaScriptMgr.CheckArgsCount(L, 1);
			int arg0 = (int)LuaScriptMgr.GetNumber(L, 1);
			string o = NManagerGame.QualityNameByInt(arg0);
			LuaScriptMgr.Push(L, o);
			return 1;
		}
		catch(Exception e) {
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int QualityLastId(IntPtr L) {
		try {
			LuaScriptMgr.CheckArgsCount(L, 1);
			int arg0 = (int)LuaScriptMgr.GetNumber(L, 1);
			// The int argument is passed straight through and the int result is pushed unchanged.
			int o = NManagerGame.QualityLastId(arg0);
			LuaScriptMgr.Push(L, o);
			return 1;
		}
		catch(Exception e) {
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int LittleQualityNameByInt(IntPtr L) {
		try {
			LuaScriptMgr.CheckArgsCount(L, 1);
			int arg0 = (int)LuaScriptMgr.GetNumber(L, 1);
			string o = NManagerGame.LittleQualityNameByInt(arg0);
			LuaScriptMgr.Push(L, o);
			return 1;
		}
		catch(Exception e) {
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int LittleQualityFragmentNameByInt(IntPtr L) {
		try {
			LuaScriptMgr.CheckArgsCount(L, 1);
			int arg0 = (int)LuaScriptMgr.GetNumber(L, 1);
			string o = NManagerGame.LittleQualityFragmentNameByInt(arg0);
			LuaScriptMgr.Push(L, o);
			return 1;
		}
		catch(Exception e) {
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int QualityColor(IntPtr L) {
		try {
			LuaScriptMgr.CheckArgsCount(L, 1);
			int arg0 = (int)LuaScriptMgr.GetNumber(L, 1);
			string o = NManagerGame.QualityColor(arg0);
			LuaScriptMgr.Push(L, o);
			return 1;
		}
		catch(Exception e) {
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int QualityValue(IntPtr L) {
		try {
			LuaScriptMgr.CheckArgsCount(L, 1);
			int arg0 = (int)LuaScriptMgr.GetNumber(L, 1);
			int o = NManagerGame.QualityValue(arg0);
			LuaScriptMgr.Push(L, o);
			return 1;
		}
		catch(Exception e) {
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int QualityColorEx(IntPtr L) {
		try {
			LuaScriptMgr.CheckArgsCount(L, 1);
			int arg0 = (int)LuaScriptMgr.GetNumber(L, 1);
			// A UnityEngine.Color struct is returned and pushed for Lua, unlike QualityColor
			// above, which yields a string.
			UnityEngine.Color o = NManagerGame.QualityColorEx(arg0);
			LuaScriptMgr.Push(L, o);
			return 1;
		}
		catch(Exception e) {
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int QualityNameText(IntPtr L) {
		try {
			LuaScriptMgr.CheckArgsCount(L, 2);
			int arg0 = (int)LuaScriptMgr.GetNumber(L, 1);
			// Both numbers are truncated to int before the two-argument static call.
			int arg1 = (int)LuaScriptMgr.GetNumber(L, 2);
			string o = NManagerGame.QualityNameText(arg0, arg1);
			LuaScriptMgr.Push(L, o);
			return 1;
		}
		catch(Exception e) {
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int QualityDescribe(IntPtr L) {
		// Overloads are told apart only by the number of values on the Lua stack: one picks
		// QualityDescribe(int) and two pick QualityDescribe(int, int). This wrapper has no
		// try/catch, so exceptions from either overload are not turned into pending Lua
		// exceptions.
		int count = LuaInterface.LuaDLL.lua_gettop(L);

		if (count == 1) {
			int arg0 = (int)LuaScriptMgr.GetNumber(L, 1);
			string o = NManagerGame.QualityDescribe(arg0);
			LuaScriptMgr.Push(L, o);
			return 1;
		}
		else if (count == 2) {
			int arg0 = (int)LuaScriptMgr.GetNumber(L, 1);
			int arg1 = (int)LuaScriptMgr.GetNumber(L, 2);
			string o = NManagerGame.QualityDescribe(arg0, arg1);
			LuaScriptMgr.Push(L, o);
			return 1;
		}
		// Any other count, such as 0 or 3, raises a Lua error naming the method; the return 0
		// after it is only reached if luaL_error returns.
		LuaInterface.LuaDLL.luaL_error(L, "invalid arguments to method: NManagerGame.QualityDescribe");
		return 0;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int QualityDescribeWithColor(IntPtr L) {
		// Dispatches by argument count in the same way as QualityDescribe, with one or two ints
		// and no exception handling.
		int count = LuaInterface.LuaDLL.lua_gettop(L);

		if (count == 1) {
			int arg0 = (int)LuaScriptMgr.GetNumber(L, 1);
			string o = NManagerGame.QualityDescribeWithColor(arg0);
			LuaScriptMgr.Push(L, o);
			return 1;
		}
		else if (count == 2) {
			int arg0 = (int)LuaScriptMgr.GetNumber(L, 1);
			int arg1 = (int)LuaScriptMgr.GetNumber(L, 2);
			string o = NManagerGame.QualityDescribeWithColor(arg0, arg1);
			LuaScriptMgr.Push(L, o);
			return 1;
		}
		LuaInterface.LuaDLL.luaL_error(L, "invalid arguments to method: NManagerGame.QualityDescribeWithColor");
		return 0;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int GetMonsterName(IntPtr L) {
		try {
			LuaScriptMgr.CheckArgsCount(L, 1);
			int arg0 = (int)LuaScriptMgr.GetNumber(L, 1);
			string o = NManagerGame.GetMonsterName(arg0);
			LuaScriptMgr.Push(L, o);
			return 1;
		}
		catch(Exception e) {
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int GetPlayerActorName(IntPtr L) {
		try {
			LuaScriptMgr.CheckArgsCount(L, 1);
			int arg0 = (int)LuaScriptMgr.GetNumber(L, 1);
			string o = NManagerGame.GetPlayerActorName(arg0);
			LuaScriptMgr.Push(L, o);
			return 1;
		}
		catch(Exception e) {
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int GetActorMoveType(IntPtr L) {
		try {
			LuaScriptMgr.CheckArgsCount(L, 1);
			int arg0 = (int)LuaScriptMgr.GetNumber(L, 1);
			string o = NManagerGame.GetActorMoveType(arg0);
			LuaScriptMgr.Push(L, o);
			return 1;
		}
		catch(Exception e) {
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int StarUpStone(IntPtr L) {
		try {
			LuaScriptMgr.CheckArgsCount(L, 1);
			int arg0 = (int)LuaScriptMgr.GetNumber(L, 1);
			// Static lookup by a single int, pushed back as an int, like StarUpGold and StarByHero
			// below.
			int o = NManagerGame.StarUpStone(arg0);
			LuaScriptMgr.Push(L, o);
			return 1;
		}
		catch(Exception e) {
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int StarUpGold(IntPtr L) {
		try {
			LuaScriptMgr.CheckArgsCount(L, 1);
			int arg0 = (int)LuaScriptMgr.GetNumber(L, 1);
			int o = NManagerGame.StarUpGold(arg0);
			LuaScriptMgr.Push(L, o);
			return 1;
		}
		catch(Exception e) {
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int StarByHero(IntPtr L) {
		try {
			LuaScriptMgr.CheckArgsCount(L, 1);
			int arg0 = (int)LuaScriptMgr.GetNumber(L, 1);
			int o = NManagerGame.StarByHero(arg0);
			LuaScriptMgr.Push(L, o);
			return 1;
		}
		catch(Exception e) {
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int SysPurchaseCost(IntPtr L) {
		try {
			// Three stack values: the NManagerGame self at index 1 and two ints at indexes 2 and
			// 3.
			LuaScriptMgr.CheckArgsCount(L, 3);
			NManagerGame obj = (NManagerGame)LuaScriptMgr.GetNetObjectSelf(L, 1, "NManagerGame");
			int arg0 = (int)LuaScriptMgr.GetNumber(L, 2);
			int arg1 = (int)LuaScriptMgr.GetNumber(L, 3);
			int o = obj.SysPurchaseCost(arg0, arg1);
			LuaScriptMgr.Push(L, o);
			return 1;
		}
		catch(Exception e) {
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int SetAwardIcon(IntPtr L) {
		try {
			LuaScriptMgr.CheckArgsCount(L, 2);
			NManagerGame obj = (NManagerGame)LuaScriptMgr.GetNetObjectSelf(L, 1, "NManagerGame");
			// The Lua number is cast to the CommonAwardType enum. A C# enum cast does not check
			// that the value is defined, so an unknown number reaches SetAwardIcon as it is.
			com.norbelio.common.proto.client.CommonAwardType arg0 = (com.norbelio.common.proto.client.CommonAwardType)LuaScriptMgr.GetNumber(L, 2);
			string o = obj.SetAwardIcon(arg0);
			LuaScriptMgr.Push(L, o);
			return 1;
		}
		catch(Exception e) {
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int SetBigRmbIcon(IntPtr L) {
		try {
			LuaScriptMgr.CheckArgsCount(L, 2);
			NManagerGame obj = (NManagerGame)LuaScriptMgr.GetNetObjectSelf(L, 1, "NManagerGame");
			int arg0 = (int)LuaScriptMgr.GetNumber(L, 2);
			string o = obj.SetBigRmbIcon(arg0);
			LuaScriptMgr.Push(L, o);
			return 1;
		}
		catch(Exception e) {
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int GetYearMonthDayStr(IntPtr L) {
		try {
			LuaScriptMgr.CheckArgsCount(L, 2);
			// The int at index 2 is passed to GetYearMonthDayStr and the formatted string it
			// returns is pushed.
			NManagerGame obj = (NManagerGame)LuaScriptMgr.GetNetObjectSelf(L, 1, "NManagerGame");
			int arg0 = (int)LuaScriptMgr.GetNumber(L, 2);
			string o = obj.GetYearMonthDayStr(arg0);
			LuaScriptMgr.Push(L, o);
			return 1;
		}
		catch(Exception e) {
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int GetMonthDayHoursStr(IntPtr L) {
		try {
			// Self plus two ints, passed in stack order as the first and second arguments.
			LuaScriptMgr.CheckArgsCount(L, 3);
			NManagerGame obj = (NManagerGame)LuaScriptMgr.GetNetObjectSelf(L, 1, "NManagerGame");
			int arg0 = (int)LuaScriptMgr.GetNumber(L, 2);
			int arg1 = (int)LuaScriptMgr.GetNumber(L, 3);
			string o = obj.GetMonthDayHoursStr(arg0, arg1);
			LuaScriptMgr.Push(L, o);
			return 1;
		}
		catch(Exception e) {
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int AllSetValue(IntPtr L) {
		try {
			LuaScriptMgr.CheckArgsCount(L, 1);
			// Only self is expected, so the count is 1 and no further argument is read.
			NManagerGame obj = (NManagerGame)LuaScriptMgr.GetNetObjectSelf(L, 1, "NManagerGame");
			int o = obj.AllSetValue();
			LuaScriptMgr.Push(L, o);
			return 1;
		}
		catch(Exception e) {
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int SaveSetValue(IntPtr L) {
		try {
			LuaScriptMgr.CheckArgsCount(L, 1);
			NManagerGame obj = (NManagerGame)LuaScriptMgr.GetNetObjectSelf(L, 1, "NManagerGame");
			// SaveSetValue returns nothing, so the wrapper returns 0 and Lua receives no values.
			obj.SaveSetValue();
			return 0;
		}
		catch(Exception e) {
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int PushSetValue(IntPtr L) {
		try {
			LuaScriptMgr.CheckArgsCount(L, 3);
			NManagerGame obj = (NManagerGame)LuaScriptMgr.GetNetObjectSelf(L, 1, "NManagerGame");
			// The number at index 2 becomes a JpushType by an unchecked enum cast, and index 3 is
			// read as a bool. The pair is passed to PushSetValue and nothing is pushed back.
			com.norbelio.common.proto.client.JpushType arg0 = (com.norbelio.common.proto.client.JpushType)LuaScriptMgr.GetNumber(L, 2);
			bool arg1 = LuaScriptMgr.GetBoolean(L, 3);
			obj.PushSetValue(arg0, arg1);
			return 0;
		}
		catch(Exception e) {
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int PopSetValue(IntPtr L) {
		try {
			LuaScriptMgr.CheckArgsCount(L, 2);
			NManagerGame obj = (NManagerGame)LuaScriptMgr.GetNetObjectSelf(L, 1, "NManagerGame");
			// Reads the same JpushType key that PushSetValue takes and pushes the bool that
			// PopSetValue returns for it.
			com.norbelio.common.proto.client.JpushType arg0 = (com.norbelio.common.proto.client.JpushType)LuaScriptMgr.GetNumber(L, 2);
			bool o = obj.PopSetValue(arg0);
			LuaScriptMgr.Push(L, o);
			return 1;
		}
		catch(Exception e) {
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int MaskTouchEvent(IntPtr L) {
		try {
			LuaScriptMgr.CheckArgsCount(L, 2);
			NManagerGame obj = (NManagerGame)LuaScriptMgr.GetNetObjectSelf(L, 1, "NManagerGame");
			// The bool at index 2 is passed to MaskTouchEvent and nothing is returned to Lua.
			bool arg0 = LuaScriptMgr.GetBoolean(L, 2);
			obj.MaskTouchEvent(arg0);
			return 0;
		}
		catch(Exception e) {
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}
}
