/*
 * Registers the chapter star award table and its rows with Lua: Register binds the list's lookup
 * method and three read-only row fields, and each callback catches exceptions and passes them to
 * the Lua runtime as pending instead of pushing a value.
 */
using System;
using LuaInterface;

/// <summary>
/// Exposes the chapter star award table to Lua: a chapter's box of a level type
/// (GetSingleChapterStarAward), and the box's stars needed and award (the level map's box show).
/// </summary>
public class NSysChapterStarAwardListWrap
{
	public static void Register(IntPtr L)
	{
		LuaScriptMgr.RegisterLib(L, "NSysChapterStarAwardList", typeof(NSysChapterStarAwardList),
			new LuaMethod[] { new LuaMethod("GetSingleChapterStarAward", GetSingleChapterStarAward) }, new LuaField[0], typeof(object));
		// The null setters make these fields read-only from Lua.
		LuaScriptMgr.RegisterLib(L, "NSysChapterStarAward", typeof(NSysChapterStarAward), new LuaMethod[0], new LuaField[]
		{
			new LuaField("Star_Req", get_Star_Req, null),
			new LuaField("Award_Type_1", get_Award_Type_1, null),
			new LuaField("Award_Count_1", get_Award_Count_1, null),
		}, typeof(NDataElement));
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetSingleChapterStarAward(IntPtr L)
	{
		try
		{
			NSysChapterStarAwardList self = (NSysChapterStarAwardList)LuaScriptMgr.GetNetObjectSelf(L, 1, "NSysChapterStarAwardList");
			// Lua numbers are truncated to int, so 2.7 becomes 2; the first match, or null, is
			// pushed as the single result.
			LuaScriptMgr.PushObject(L, self.GetSingleChapterStarAward((int)LuaScriptMgr.GetNumber(L, 2), (int)LuaScriptMgr.GetNumber(L, 3), (int)LuaScriptMgr.GetNumber(L, 4)));
			return 1;
		}
		catch (Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			// Returning 0 tells Lua that nothing was pushed.
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_Star_Req(IntPtr L)
	{
		return Get(L, award => award.Star_Req);
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_Award_Type_1(IntPtr L)
	{
		return Get(L, award => award.Award_Type_1);
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_Award_Count_1(IntPtr L)
	{
		return Get(L, award => award.Award_Count_1);
	}

	/// <summary>
	/// Shared by the three getters: it takes the row from stack slot 1, casts it, and pushes the
	/// chosen field as one result.
	/// </summary>
	private static int Get(IntPtr L, Func<NSysChapterStarAward, int> field)
	{
		try
		{
			LuaScriptMgr.Push(L, field((NSysChapterStarAward)LuaScriptMgr.GetLuaObject(L, 1)));
			return 1;
		}
		catch (Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}
}
