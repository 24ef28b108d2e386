/*
 * Exposes NManagerGame's instance and static methods to Lua scripts through LuaInterface's
 * stack-based calling convention. Each callback reads its arguments from the Lua stack by
 * position, calls the matching C# method, pushes any result, and returns how many values it
 * pushed. For instance methods, stack index 1 holds the NManagerGame object and real arguments
 * start at 2. For static loaders, the arguments start at 1. Most callbacks catch exceptions, pass
 * them to SetPendingException on the shared LuaScriptMgr instance, and report zero results.
 */
using System;
using LuaInterface;

public partial class NManagerGameWrap {
	/// <summary>
	/// The MonoPInvokeCallback attribute lets this static method be handed to native Lua code as a
	/// LuaCSFunction under ahead-of-time compilation. Every wrapper below carries it for the same
	/// reason.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetCurrentPracticeChaper(IntPtr L) {
		try {
			// The expected count includes the self object, so 1 here means the C# method takes no
			// arguments.
			LuaScriptMgr.CheckArgsCount(L, 1);
			// GetNetObjectSelf converts stack slot 1 to the receiver and is given the type name
			// "NManagerGame". The direct cast then requires the object to be an NManagerGame.
			NManagerGame obj = (NManagerGame)LuaScriptMgr.GetNetObjectSelf(L, 1, "NManagerGame");
			int o = obj.GetCurrentPracticeChaper();
			LuaScriptMgr.Push(L, o);
			// The return value tells Lua how many results were pushed. Here that is the single
			// int.
			return 1;
		}
		catch(Exception e) {
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			// After an exception nothing is pushed, so the callback reports zero results. The
			// exception itself is left with the Lua state object.
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int IsGoldOrExpPractice(IntPtr L) {
		try {
			// Two slots are expected: self plus one number.
			LuaScriptMgr.CheckArgsCount(L, 2);
			NManagerGame obj = (NManagerGame)LuaScriptMgr.GetNetObjectSelf(L, 1, "NManagerGame");
			// Lua numbers arrive as doubles, and the int cast truncates toward zero. For example,
			// 2.7 becomes 2 and -1.5 becomes -1 before IsGoldOrExpPractice sees it.
			int arg0 = (int)LuaScriptMgr.GetNumber(L, 2);
			bool o = obj.IsGoldOrExpPractice(arg0);
			LuaScriptMgr.Push(L, o);
			return 1;
		}
		catch(Exception e) {
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int PracticeModifyCount(IntPtr L) {
		try {
			LuaScriptMgr.CheckArgsCount(L, 2);
			NManagerGame obj = (NManagerGame)LuaScriptMgr.GetNetObjectSelf(L, 1, "NManagerGame");
			int arg0 = (int)LuaScriptMgr.GetNumber(L, 2);
			// PracticeModifyCount returns nothing, so the wrapper pushes no result and returns 0.
			obj.PracticeModifyCount(arg0);
			return 0;
		}
		catch(Exception e) {
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetBecomeDailyCount(IntPtr L) {
		try {
			LuaScriptMgr.CheckArgsCount(L, 2);
			NManagerGame obj = (NManagerGame)LuaScriptMgr.GetNetObjectSelf(L, 1, "NManagerGame");
			// The second argument must be a C# object already known to the Lua side. GetNetObject
			// is asked for the Become type and the result is cast to it.
			com.norbelio.common.proto.client.Become arg0 = (com.norbelio.common.proto.client.Become)LuaScriptMgr.GetNetObject(L, 2, typeof(com.norbelio.common.proto.client.Become));
			int o = obj.GetBecomeDailyCount(arg0);
			LuaScriptMgr.Push(L, o);
			return 1;
		}
		catch(Exception e) {
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int RespaceBecomeDailyCount(IntPtr L) {
		try {
			LuaScriptMgr.CheckArgsCount(L, 2);
			NManagerGame obj = (NManagerGame)LuaScriptMgr.GetNetObjectSelf(L, 1, "NManagerGame");
			// The BecomeDailyCount argument is fetched the same way as the Become object in
			// GetBecomeDailyCount, then passed straight to RespaceBecomeDailyCount.
			com.norbelio.common.proto.client.BecomeDailyCount arg0 = (com.norbelio.common.proto.client.BecomeDailyCount)LuaScriptMgr.GetNetObject(L, 2, typeof(com.norbelio.common.proto.client.BecomeDailyCount));
			obj.RespaceBecomeDailyCount(arg0);
			return 0;
		}
		catch(Exception e) {
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetVipGiftPacksState(IntPtr L) {
		try {
			LuaScriptMgr.CheckArgsCount(L, 2);
			NManagerGame obj = (NManagerGame)LuaScriptMgr.GetNetObjectSelf(L, 1, "NManagerGame");
			int arg0 = (int)LuaScriptMgr.GetNumber(L, 2);
			// The integer state for the given index is pushed back as a Lua number.
			int o = obj.GetVipGiftPacksState(arg0);
			LuaScriptMgr.Push(L, o);
			return 1;
		}
		catch(Exception e) {
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int ServerTime(IntPtr L) {
		try {
			LuaScriptMgr.CheckArgsCount(L, 1);
			NManagerGame obj = (NManagerGame)LuaScriptMgr.GetNetObjectSelf(L, 1, "NManagerGame");
			// ServerTime takes no arguments and returns an int, which is pushed as one Lua number.
			int o = obj.ServerTime();
			LuaScriptMgr.Push(L, o);
			return 1;
		}
		catch(Exception e) {
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int ServerDayTime(IntPtr L) {
		try {
			LuaScriptMgr.CheckArgsCount(L, 1);
			NManagerGame obj = (NManagerGame)LuaScriptMgr.GetNetObjectSelf(L, 1, "NManagerGame");
			// Like ServerTime, ServerDayTime needs only the self object and yields one int.
			int o = obj.ServerDayTime();
			LuaScriptMgr.Push(L, o);
			return 1;
		}
		catch(Exception e) {
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int VipFunctionUnLock(IntPtr L) {
		try {
			// Three slots are expected: self, then the VIP type, then an integer.
			LuaScriptMgr.CheckArgsCount(L, 3);
			NManagerGame obj = (NManagerGame)LuaScriptMgr.GetNetObjectSelf(L, 1, "NManagerGame");
			// An enum arrives from Lua as a number and is converted through int. A value of 3.0
			// becomes (EVipType)3, and C# accepts it even if no named member has that value.
			EVipType arg0 = (EVipType)(int)LuaScriptMgr.GetNumber(L, 2);
			int arg1 = (int)LuaScriptMgr.GetNumber(L, 3);
			// The enum comes from stack slot 2 and the int from slot 3, in that order.
			bool o = obj.VipFunctionUnLock(arg0,arg1);
			LuaScriptMgr.Push(L, o);
			return 1;
		}
		catch(Exception e) {
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int IsSkillPointMax(IntPtr L) {
		try {
			LuaScriptMgr.CheckArgsCount(L, 1);
			NManagerGame obj = (NManagerGame)LuaScriptMgr.GetNetObjectSelf(L, 1, "NManagerGame");
			// IsSkillPointMax, IsSkillPointSecondMax and IsSkillPointEmpty all share this shape:
			// one self slot and one bool result.
			bool o = obj.IsSkillPointMax();
			LuaScriptMgr.Push(L, o);
			return 1;
		}
		catch(Exception e) {
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int IsSkillPointSecondMax(IntPtr L) {
		try {
			LuaScriptMgr.CheckArgsCount(L, 1);
			NManagerGame obj = (NManagerGame)LuaScriptMgr.GetNetObjectSelf(L, 1, "NManagerGame");
			bool o = obj.IsSkillPointSecondMax();
			LuaScriptMgr.Push(L, o);
			return 1;
		}
		catch(Exception e) {
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int IsSkillPointEmpty(IntPtr L) {
		try {
			LuaScriptMgr.CheckArgsCount(L, 1);
			NManagerGame obj = (NManagerGame)LuaScriptMgr.GetNetObjectSelf(L, 1, "NManagerGame");
			bool o = obj.IsSkillPointEmpty();
			LuaScriptMgr.Push(L, o);
			return 1;
		}
		catch(Exception e) {
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int AddSkillPointGold(IntPtr L) {
		try {
			LuaScriptMgr.CheckArgsCount(L, 2);
			NManagerGame obj = (NManagerGame)LuaScriptMgr.GetNetObjectSelf(L, 1, "NManagerGame");
			int arg0 = (int)LuaScriptMgr.GetNumber(L, 2);
			// AddSkillPointGold receives the truncated integer and returns an int, which is pushed
			// back to Lua.
			int o = obj.AddSkillPointGold(arg0);
			LuaScriptMgr.Push(L, o);
			return 1;
		}
		catch(Exception e) {
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int SubSkillPoint(IntPtr L) {
		try {
			LuaScriptMgr.CheckArgsCount(L, 2);
			NManagerGame obj = (NManagerGame)LuaScriptMgr.GetNetObjectSelf(L, 1, "NManagerGame");
			int arg0 = (int)LuaScriptMgr.GetNumber(L, 2);
			// SubSkillPoint returns nothing, so the number of results reported is 0.
			obj.SubSkillPoint(arg0);
			return 0;
		}
		catch(Exception e) {
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int IsPve(IntPtr L) {
		try {
			LuaScriptMgr.CheckArgsCount(L, 1);
			NManagerGame obj = (NManagerGame)LuaScriptMgr.GetNetObjectSelf(L, 1, "NManagerGame");
			bool o = obj.IsPve();
			LuaScriptMgr.Push(L, o);
			return 1;
		}
		catch(Exception e) {
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int ClearDemonTowerMercenaryInfo(IntPtr L) {
		try {
			LuaScriptMgr.CheckArgsCount(L, 1);
			NManagerGame obj = (NManagerGame)LuaScriptMgr.GetNetObjectSelf(L, 1, "NManagerGame");
			// ClearDemonTowerMercenaryInfo is called with no arguments and reports no results.
			obj.ClearDemonTowerMercenaryInfo();
			return 0;
		}
		catch(Exception e) {
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int AddDemonTowerMercenaryInfo(IntPtr L) {
		try {
			LuaScriptMgr.CheckArgsCount(L, 2);
			NManagerGame obj = (NManagerGame)LuaScriptMgr.GetNetObjectSelf(L, 1, "NManagerGame");
			// The MercenaryInfo object at slot 2 is converted with GetNetObject.
			// AddDemonTowerMercenaryInfo then receives exactly that object reference.
			com.norbelio.common.proto.client.MercenaryInfo arg0 = (com.norbelio.common.proto.client.MercenaryInfo)LuaScriptMgr.GetNetObject(L, 2, typeof(com.norbelio.common.proto.client.MercenaryInfo));
			obj.AddDemonTowerMercenaryInfo(arg0);
			return 0;
		}
		catch(Exception e) {
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetStuffInfo(IntPtr L) {
		try {
			LuaScriptMgr.CheckArgsCount(L, 2);
			NManagerGame obj = (NManagerGame)LuaScriptMgr.GetNetObjectSelf(L, 1, "NManagerGame");
			int arg0 = (int)LuaScriptMgr.GetNumber(L, 2);
			// The integer key selects a StuffInfo.
			com.norbelio.common.proto.client.StuffInfo o = obj.GetStuffInfo(arg0);
			// Object results such as proto messages and NDataLevelPackage go through PushObject.
			// Numbers, bools, strings and textures use the typed Push overloads.
			LuaScriptMgr.PushObject(L, o);
			return 1;
		}
		catch(Exception e) {
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int IsUnLockSkill(IntPtr L) {
		try {
			LuaScriptMgr.CheckArgsCount(L, 2);
			NManagerGame obj = (NManagerGame)LuaScriptMgr.GetNetObjectSelf(L, 1, "NManagerGame");
			int arg0 = (int)LuaScriptMgr.GetNumber(L, 2);
			bool o = obj.IsUnLockSkill(arg0);
			LuaScriptMgr.Push(L, o);
			return 1;
		}
		catch(Exception e) {
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int CardTopSkill(IntPtr L) {
		try {
			LuaScriptMgr.CheckArgsCount(L, 2);
			NManagerGame obj = (NManagerGame)LuaScriptMgr.GetNetObjectSelf(L, 1, "NManagerGame");
			int arg0 = (int)LuaScriptMgr.GetNumber(L, 2);
			// The skill type returned by CardTopSkill is an ESkillType enum and is passed to Push
			// as such.
			ESkillType o = obj.CardTopSkill(arg0);
			LuaScriptMgr.Push(L, o);
			return 1;
		}
		catch(Exception e) {
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int ItemCanEquip(IntPtr L) {
		try {
			LuaScriptMgr.CheckArgsCount(L, 2);
			NManagerGame obj = (NManagerGame)LuaScriptMgr.GetNetObjectSelf(L, 1, "NManagerGame");
			int arg0 = (int)LuaScriptMgr.GetNumber(L, 2);
			bool o = obj.ItemCanEquip(arg0);
			LuaScriptMgr.Push(L, o);
			return 1;
		}
		catch(Exception e) {
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int LevelDataPackageByType(IntPtr L) {
		try {
			LuaScriptMgr.CheckArgsCount(L, 2);
			NManagerGame obj = (NManagerGame)LuaScriptMgr.GetNetObjectSelf(L, 1, "NManagerGame");
			int arg0 = (int)LuaScriptMgr.GetNumber(L, 2);
			// LevelDataPackageByType takes a plain integer type. The level-type methods further
			// down take a LevelType enum converted from a number instead.
			NDataLevelPackage o = obj.LevelDataPackageByType(arg0);
			LuaScriptMgr.PushObject(L, o);
			return 1;
		}
		catch(Exception e) {
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int LevelDataByLevelId(IntPtr L) {
		try {
			LuaScriptMgr.CheckArgsCount(L, 2);
			NManagerGame obj = (NManagerGame)LuaScriptMgr.GetNetObjectSelf(L, 1, "NManagerGame");
			int arg0 = (int)LuaScriptMgr.GetNumber(L, 2);
			// The LevelData found for the integer level id is pushed as an object.
			com.norbelio.common.proto.client.LevelData o = obj.LevelDataByLevelId(arg0);
			LuaScriptMgr.PushObject(L, o);
			return 1;
		}
		catch(Exception e) {
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int LevelIsComplete(IntPtr L) {
		try {
			LuaScriptMgr.CheckArgsCount(L, 2);
			NManagerGame obj = (NManagerGame)LuaScriptMgr.GetNetObjectSelf(L, 1, "NManagerGame");
			int arg0 = (int)LuaScriptMgr.GetNumber(L, 2);
			bool o = obj.LevelIsComplete(arg0);
			LuaScriptMgr.Push(L, o);
			return 1;
		}
		catch(Exception e) {
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int LevelCompleteCount(IntPtr L) {
		try {
			LuaScriptMgr.CheckArgsCount(L, 2);
			NManagerGame obj = (NManagerGame)LuaScriptMgr.GetNetObjectSelf(L, 1, "NManagerGame");
			// The LevelType enum is built from the Lua number by truncating it to int and then
			// casting. LevelCompleteCount, GetCurLevelId, GetLastAddId, ResetLastAddId and
			// ReplaceLevelData all read their level type this way.
			com.norbelio.common.proto.client.LevelType arg0 = (com.norbelio.common.proto.client.LevelType)(int)LuaScriptMgr.GetNumber(L, 2);
			int o = obj.LevelCompleteCount(arg0);
			LuaScriptMgr.Push(L, o);
			return 1;
		}
		catch(Exception e) {
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetCurLevelId(IntPtr L) {
		try {
			LuaScriptMgr.CheckArgsCount(L, 2);
			NManagerGame obj = (NManagerGame)LuaScriptMgr.GetNetObjectSelf(L, 1, "NManagerGame");
			com.norbelio.common.proto.client.LevelType arg0 = (com.norbelio.common.proto.client.LevelType)(int)LuaScriptMgr.GetNumber(L, 2);
			int o = obj.GetCurLevelId(arg0);
			LuaScriptMgr.Push(L, o);
			return 1;
		}
		catch(Exception e) {
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetLastOrdinaryId(IntPtr L) {
		try {
			LuaScriptMgr.CheckArgsCount(L, 1);
			NManagerGame obj = (NManagerGame)LuaScriptMgr.GetNetObjectSelf(L, 1, "NManagerGame");
			// GetLastOrdinaryId takes no level type, unlike GetLastAddId below, so only the self
			// slot is expected.
			int o = obj.GetLastOrdinaryId();
			LuaScriptMgr.Push(L, o);
			return 1;
		}
		catch(Exception e) {
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetLastAddId(IntPtr L) {
		try {
			LuaScriptMgr.CheckArgsCount(L, 2);
			NManagerGame obj = (NManagerGame)LuaScriptMgr.GetNetObjectSelf(L, 1, "NManagerGame");
			com.norbelio.common.proto.client.LevelType arg0 = (com.norbelio.common.proto.client.LevelType)(int)LuaScriptMgr.GetNumber(L, 2);
			int o = obj.GetLastAddId(arg0);
			LuaScriptMgr.Push(L, o);
			return 1;
		}
		catch(Exception e) {
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int ResetLastAddId(IntPtr L) {
		try {
			LuaScriptMgr.CheckArgsCount(L, 2);
			NManagerGame obj = (NManagerGame)LuaScriptMgr.GetNetObjectSelf(L, 1, "NManagerGame");
			com.norbelio.common.proto.client.LevelType arg0 = (com.norbelio.common.proto.client.LevelType)(int)LuaScriptMgr.GetNumber(L, 2);
			// ResetLastAddId takes the same level type as GetLastAddId and returns nothing.
			obj.ResetLastAddId(arg0);
			return 0;
		}
		catch(Exception e) {
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int ReplaceLevelData(IntPtr L) {
		try {
			LuaScriptMgr.CheckArgsCount(L, 3);
			NManagerGame obj = (NManagerGame)LuaScriptMgr.GetNetObjectSelf(L, 1, "NManagerGame");
			com.norbelio.common.proto.client.LevelType arg0 = (com.norbelio.common.proto.client.LevelType)(int)LuaScriptMgr.GetNumber(L, 2);
			// The level type comes from slot 2 and the LevelData object from slot 3, giving a
			// total of three slots with self.
			com.norbelio.common.proto.client.LevelData arg1 = (com.norbelio.common.proto.client.LevelData)LuaScriptMgr.GetNetObject(L, 3, typeof(com.norbelio.common.proto.client.LevelData));
			obj.ReplaceLevelData(arg0,arg1);
			return 0;
		}
		catch(Exception e) {
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int InitDataPackage(IntPtr L) {
		try {
			LuaScriptMgr.CheckArgsCount(L, 1);
			NManagerGame obj = (NManagerGame)LuaScriptMgr.GetNetObjectSelf(L, 1, "NManagerGame");
			// InitDataPackage is exposed with no arguments and no result.
			obj.InitDataPackage();
			return 0;
		}
		catch(Exception e) {
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetPlayerTeam(IntPtr L) {
		try {
			LuaScriptMgr.CheckArgsCount(L, 2);
			NManagerGame obj = (NManagerGame)LuaScriptMgr.GetNetObjectSelf(L, 1, "NManagerGame");
			// PlayerTeamIndex is another enum passed from Lua as a number. The PlayerTeamResponse
			// it selects is pushed as an object.
			com.norbelio.common.proto.client.PlayerTeamIndex arg0 = (com.norbelio.common.proto.client.PlayerTeamIndex)(int)LuaScriptMgr.GetNumber(L, 2);
			com.norbelio.common.proto.client.PlayerTeamResponse o = obj.GetPlayerTeam(arg0);
			LuaScriptMgr.PushObject(L, o);
			return 1;
		}
		catch(Exception e) {
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int SetPlayerTeam(IntPtr L) {
		// SetPlayerTeam has two C# overloads, so it chooses between them by the raw stack size
		// instead of calling CheckArgsCount. Unlike the other wrappers, it has no try block, so
		// exceptions from either overload are not passed to SetPendingException.
		int count = LuaDLL.lua_gettop(L);

		// A stack size of 3 means self, team index and a PlayerTeamResponse object. This selects
		// the two-argument overload.
		if (count == 3)
		{
			NManagerGame obj = (NManagerGame)LuaScriptMgr.GetNetObjectSelf(L, 1, "NManagerGame");
			com.norbelio.common.proto.client.PlayerTeamIndex arg0 = (com.norbelio.common.proto.client.PlayerTeamIndex)(int)LuaScriptMgr.GetNumber(L, 2);
			com.norbelio.common.proto.client.PlayerTeamResponse arg1 = (com.norbelio.common.proto.client.PlayerTeamResponse)LuaScriptMgr.GetNetObject(L, 3, typeof(com.norbelio.common.proto.client.PlayerTeamResponse));
			obj.SetPlayerTeam(arg0,arg1);
			return 0;
		}
		else if (count == 4)
		{
			// A stack size of 4 means self, team index, a string and a number. This selects the
			// three-argument overload.
			NManagerGame obj = (NManagerGame)LuaScriptMgr.GetNetObjectSelf(L, 1, "NManagerGame");
			com.norbelio.common.proto.client.PlayerTeamIndex arg0 = (com.norbelio.common.proto.client.PlayerTeamIndex)(int)LuaScriptMgr.GetNumber(L, 2);
			string arg1 = LuaScriptMgr.GetLuaString(L, 3);
			int arg2 = (int)LuaScriptMgr.GetNumber(L, 4);
			obj.SetPlayerTeam(arg0,arg1,arg2);
			return 0;
		}
		// Any other stack size ends here with a Lua error naming the method. For example, a call
		// with only the self object and a team index has a stack size of 2 and lands here.
		LuaDLL.luaL_error(L, "invalid arguments to method: NManagerGame.SetPlayerTeam");
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int ChangePlayerTeam(IntPtr L) {
		try {
			LuaScriptMgr.CheckArgsCount(L, 3);
			NManagerGame obj = (NManagerGame)LuaScriptMgr.GetNetObjectSelf(L, 1, "NManagerGame");
			// ChangePlayerTeam takes a string in slot 2 and a truncated number in slot 3, and its
			// bool result is pushed.
			string arg0 = LuaScriptMgr.GetLuaString(L, 2);
			int arg1 = (int)LuaScriptMgr.GetNumber(L, 3);
			bool o = obj.ChangePlayerTeam(arg0,arg1);
			LuaScriptMgr.Push(L, o);
			return 1;
		}
		catch(Exception e) {
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int LoadTextureRootDirPic(IntPtr L) {
		try {
			LuaScriptMgr.CheckArgsCount(L, 1);
			// For static methods there is no self object, so the first argument sits at stack slot
			// 1.
			string arg0 = LuaScriptMgr.GetLuaString(L, 1);
			// The path string is passed to the static loader, and the resulting Texture is pushed
			// as a single result.
			UnityEngine.Texture o = NManagerGame.LoadTextureRootDirPic(arg0);
			LuaScriptMgr.Push(L, o);
			return 1;
		}
		catch(Exception e) {
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int LoadChapterBg(IntPtr L) {
		try {
			LuaScriptMgr.CheckArgsCount(L, 2);
			string arg0 = LuaScriptMgr.GetLuaString(L, 1);
			// The second argument may be a Lua function or an existing C# Callback<Texture>
			// object. The branch below converts either form into the delegate that LoadChapterBg
			// expects.
			Callback<UnityEngine.Texture> arg1 = null;
			LuaTypes funcType2 = LuaDLL.lua_type(L, 2);

			if (funcType2 != LuaTypes.LUA_TFUNCTION)
			{
				 // When slot 2 is not a Lua function, it is fetched as a C# object and cast
				 // directly to Callback<Texture>.
				 arg1 = (Callback<UnityEngine.Texture>)LuaScriptMgr.GetNetObject(L, 2, typeof(Callback<UnityEngine.Texture>));
			}
			else
			{
				// A Lua function is wrapped in a C# closure that holds both func and L. That Lua
				// function then runs on this state whenever LoadChapterBg invokes the delegate.
				LuaFunction func = LuaScriptMgr.GetLuaFunction(L, 2);
				arg1 = (param0) =>
				{
					// BeginPCall returns the stack top marker. PCall and EndPCall both take this
					// marker, so the three calls must run as a pair around the pushed argument.
					int top = func.BeginPCall();
					LuaScriptMgr.Push(L, param0);
					// The 1 tells PCall that one argument, the texture pushed just before, is on
					// the stack above the marker.
					func.PCall(top, 1);
					func.EndPCall(top);
				};
			}

			// The texture is delivered only through the callback, so this wrapper pushes nothing
			// and returns 0.
			NManagerGame.LoadChapterBg(arg0,arg1);
			return 0;
		}
		catch(Exception e) {
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int LoadLevelIcon(IntPtr L) {
		try {
			LuaScriptMgr.CheckArgsCount(L, 1);
			string arg0 = LuaScriptMgr.GetLuaString(L, 1);
			// LoadLevelIcon, LoadHeroIcon, LoadBecomeHeroIcon, LoadStuffIcon, LoadTalentIcon and
			// LoadJungjing each turn a single string into a Texture.
			UnityEngine.Texture o = NManagerGame.LoadLevelIcon(arg0);
			LuaScriptMgr.Push(L, o);
			return 1;
		}
		catch(Exception e) {
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int LoadHeroIcon(IntPtr L) {
		try {
			LuaScriptMgr.CheckArgsCount(L, 1);
			string arg0 = LuaScriptMgr.GetLuaString(L, 1);
			UnityEngine.Texture o = NManagerGame.LoadHeroIcon(arg0);
			LuaScriptMgr.Push(L, o);
			return 1;
		}
		catch(Exception e) {
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int LoadBecomeHeroIcon(IntPtr L) {
		try {
			LuaScriptMgr.CheckArgsCount(L, 1);
			string arg0 = LuaScriptMgr.GetLuaString(L, 1);
			UnityEngine.Texture o = NManagerGame.LoadBecomeHeroIcon(arg0);
			LuaScriptMgr.Push(L, o);
			return 1;
		}
		catch(Exception e) {
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int LoadCurrencyIcon(IntPtr L) {
		try {
			LuaScriptMgr.CheckArgsCount(L, 1);
			// LoadCurrencyIcon differs from the other icon loaders: its key is a CommonAwardType
			// enum built from a Lua number at slot 1, not a string.
			com.norbelio.common.proto.client.CommonAwardType arg0 = (com.norbelio.common.proto.client.CommonAwardType)(int)LuaScriptMgr.GetNumber(L, 1);
			UnityEngine.Texture o = NManagerGame.LoadCurrencyIcon(arg0);
			LuaScriptMgr.Push(L, o);
			return 1;
		}
		catch(Exception e) {
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int LoadStuffIcon(IntPtr L) {
		try {
			LuaScriptMgr.CheckArgsCount(L, 1);
			string arg0 = LuaScriptMgr.GetLuaString(L, 1);
			UnityEngine.Texture o = NManagerGame.LoadStuffIcon(arg0);
			LuaScriptMgr.Push(L, o);
			return 1;
		}
		catch(Exception e) {
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int LoadTalentIcon(IntPtr L) {
		try {
			LuaScriptMgr.CheckArgsCount(L, 1);
			string arg0 = LuaScriptMgr.GetLuaString(L, 1);
			UnityEngine.Texture o = NManagerGame.LoadTalentIcon(arg0);
			LuaScriptMgr.Push(L, o);
			return 1;
		}
		catch(Exception e) {
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int LoadJungjing(IntPtr L) {
		try {
			LuaScriptMgr.CheckArgsCount(L, 1);
			string arg0 = LuaScriptMgr.GetLuaString(L, 1);
			UnityEngine.Texture o = NManagerGame.LoadJungjing(arg0);
			LuaScriptMgr.Push(L, o);
			return 1;
		}
		catch(Exception e) {
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int StuffIconResource(IntPtr L) {
		try {
			LuaScriptMgr.CheckArgsCount(L, 1);
			string arg0 = LuaScriptMgr.GetLuaString(L, 1);
			// StuffIconResource and TalentIconResource return strings instead of textures. Each
			// string is pushed as one Lua value.
			string o = NManagerGame.StuffIconResource(arg0);
			LuaScriptMgr.Push(L, o);
			return 1;
		}
		catch(Exception e) {
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int TalentIconResource(IntPtr L) {
		try {
			LuaScriptMgr.CheckArgsCount(L, 1);
			string arg0 = LuaScriptMgr.GetLuaString(L, 1);
			string o = NManagerGame.TalentIconResource(arg0);
			LuaScriptMgr.Push(L, o);
			return 1;
		}
		catch(Exception e) {
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}
}
