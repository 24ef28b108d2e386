/*
 * Exposes NDataCompetitionPackage to Lua scripts through the LuaInterface bridge. Register gives
 * LuaScriptMgr a table of method wrappers and a table of property accessors, and names
 * NDataPackage as the parent type. Each wrapper has the Lua C-function shape: it reads its
 * arguments from the Lua stack and returns how many results it pushed. Property getters and
 * setters resolve the target object at stack index 1 and raise a Lua error when it resolves to
 * null; setters take the new value from index 3. Each accessor and instance-method wrapper catches
 * exceptions and passes them to SetPendingException, then returns 0.
 */
using System;
using System.Collections.Generic;
using LuaInterface;

public class NDataCompetitionPackageWrap
{
	public NDataCompetitionPackageWrap() {}
	/// <summary>
	/// Cached once, so GetClassType pushes this stored Type object on every call instead of
	/// evaluating typeof each time.
	/// </summary>
	static Type classType = typeof(NDataCompetitionPackage);

	/// <summary>
	/// Builds the method and field tables and registers them under the Lua name
	/// NDataCompetitionPackage. The private wrappers below are referenced only from these tables,
	/// so adding a wrapper has no effect until it gets an entry here.
	/// </summary>
	public static void Register(System.IntPtr L)
	{
		// Each entry binds a Lua-visible name to a wrapper. "New" maps to the constructor wrapper
		// rather than to a method of that name. GetClassType is answered by this class itself, not
		// by NDataCompetitionPackage.
		LuaMethod[] regs = new LuaMethod[]
		{
			new LuaMethod("ClearData", ClearData), 
			new LuaMethod("GetAwardStateById", GetAwardStateById), 
			new LuaMethod("SetAllMoney", SetAllMoney), 
			new LuaMethod("GetAwardBtnPoint", GetAwardBtnPoint), 
			new LuaMethod("New", _CreateNDataCompetitionPackage), 
			new LuaMethod("GetClassType", GetClassType), 
		};

		// Each member gets a getter and setter pair, except SyncCompetitionTimer and
		// HistoryMaxRanking, whose setter slot is null. Lua can read those two, but this table
		// offers no way to assign them.
		LuaField[] fields = new LuaField[]
		{
			new LuaField("SyncAwardsId", get_SyncAwardsId, set_SyncAwardsId), 
			new LuaField("CompletionTaskComplete", get_CompletionTaskComplete, set_CompletionTaskComplete), 
			new LuaField("CurRank", get_CurRank, set_CurRank), 
			new LuaField("CurCompetionCount", get_CurCompetionCount, set_CurCompetionCount), 
			new LuaField("SyncCompetitionTimer", get_SyncCompetitionTimer, null), 
			new LuaField("SyncCompetion", get_SyncCompetion, set_SyncCompetion), 
			new LuaField("HistoryMaxRanking", get_HistoryMaxRanking, null), 
			new LuaField("TodayBuyCount", get_TodayBuyCount, set_TodayBuyCount), 
			new LuaField("FreshCount", get_FreshCount, set_FreshCount), 
			new LuaField("MaxRankingDepth", get_MaxRankingDepth, set_MaxRankingDepth), 
			new LuaField("CompetitionHistoryListRes", get_CompetitionHistoryListRes, set_CompetitionHistoryListRes), 
			new LuaField("AddGlod", get_AddGlod, set_AddGlod), 
			new LuaField("AddRmb", get_AddRmb, set_AddRmb), 
			new LuaField("AddCurrency", get_AddCurrency, set_AddCurrency), 
			new LuaField("ViewIndex", get_ViewIndex, set_ViewIndex), 
		};

		// The same type name is repeated in the error texts and in the GetNetObjectSelf calls
		// below, so renaming the Lua-side name means updating those strings too.
		LuaScriptMgr.RegisterLib(L, "NDataCompetitionPackage", typeof(NDataCompetitionPackage), regs, fields, typeof(NDataPackage));
	}

	/// <summary>
	/// Constructor wrapper registered as "New". Only a call with zero arguments builds an object;
	/// any argument count above zero raises a Lua error. For example, New(5) fails rather than
	/// ignoring the 5.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int _CreateNDataCompetitionPackage(IntPtr L)
	{
		// lua_gettop returns the number of values on the stack, which here is the number of
		// arguments passed to New.
		int count = LuaDLL.lua_gettop(L);

		if (count == 0)
		{
			NDataCompetitionPackage obj = new NDataCompetitionPackage();
			// PushObject leaves the new instance on the stack, and returning 1 tells Lua that one
			// result was produced.
			LuaScriptMgr.PushObject(L, obj);
			return 1;
		}
		else
		{
			// luaL_error raises the error on the Lua side with this message; the return of 0
			// declares that no result was pushed.
			LuaDLL.luaL_error(L, "invalid arguments to method: NDataCompetitionPackage.New");
			return 0;
		}
	}

	/// <summary>
	/// Pushes the cached Type of NDataCompetitionPackage and returns 1. It reads no arguments, so
	/// any that are passed are ignored. Unlike the other wrappers, it has no try/catch.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetClassType(IntPtr L)
	{
		LuaScriptMgr.Push(L, classType);
		return 1;
	}

	/// <summary>
	/// Getter for SyncAwardsId. The value goes back through PushObject, as for
	/// CompetitionHistoryListRes and SyncCompetitionTimer, instead of through a typed Push
	/// overload.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_SyncAwardsId(IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaScriptMgr.GetLuaObject(L, 1);
			// If the value at index 1 is of another type, the cast throws InvalidCastException,
			// which the catch below turns into a pending exception. A null reference casts to null
			// without throwing and reaches the null branch.
			NDataCompetitionPackage obj = (NDataCompetitionPackage)o;

			// For a null object, the message depends on the Lua type at index 1. A table is
			// reported as an unknown member name, and anything else as indexing a nil value.
			if (obj == null)
			{
				LuaTypes types = LuaDLL.lua_type(L, 1);

				if (types == LuaTypes.LUA_TTABLE)
				{
					LuaDLL.luaL_error(L, "unknown member name SyncAwardsId");
				}
				else
				{
					LuaDLL.luaL_error(L, "attempt to index SyncAwardsId on a nil value");
				}
			}

			LuaScriptMgr.PushObject(L, obj.SyncAwardsId);
			return 1;
		}
		catch (Exception e)
		{
			// SetPendingException stores the exception instead of letting it leave the callback.
			// Returning 0 means no value is pushed for this read.
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	/// <summary>
	/// Getter for CompletionTaskComplete, using the same lookup and null handling. The value is
	/// pushed with a typed Push overload; set_CompletionTaskComplete reads it back with GetBoolean.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_CompletionTaskComplete(IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaScriptMgr.GetLuaObject(L, 1);
			NDataCompetitionPackage obj = (NDataCompetitionPackage)o;

			if (obj == null)
			{
				LuaTypes types = LuaDLL.lua_type(L, 1);

				if (types == LuaTypes.LUA_TTABLE)
				{
					LuaDLL.luaL_error(L, "unknown member name CompletionTaskComplete");
				}
				else
				{
					LuaDLL.luaL_error(L, "attempt to index CompletionTaskComplete on a nil value");
				}
			}

			LuaScriptMgr.Push(L, obj.CompletionTaskComplete);
			return 1;
		}
		catch (Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	/// <summary>
	/// Getter for CurRank. Its setter truncates the incoming Lua number to int before storing it.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_CurRank(IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaScriptMgr.GetLuaObject(L, 1);
			NDataCompetitionPackage obj = (NDataCompetitionPackage)o;

			if (obj == null)
			{
				LuaTypes types = LuaDLL.lua_type(L, 1);

				if (types == LuaTypes.LUA_TTABLE)
				{
					LuaDLL.luaL_error(L, "unknown member name CurRank");
				}
				else
				{
					LuaDLL.luaL_error(L, "attempt to index CurRank on a nil value");
				}
			}

			LuaScriptMgr.Push(L, obj.CurRank);
			return 1;
		}
		catch (Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	/// <summary>
	/// Getter for CurCompetionCount. It pushes one result on success and none when an exception is
	/// caught.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_CurCompetionCount(IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaScriptMgr.GetLuaObject(L, 1);
			NDataCompetitionPackage obj = (NDataCompetitionPackage)o;

			if (obj == null)
			{
				LuaTypes types = LuaDLL.lua_type(L, 1);

				if (types == LuaTypes.LUA_TTABLE)
				{
					LuaDLL.luaL_error(L, "unknown member name CurCompetionCount");
				}
				else
				{
					LuaDLL.luaL_error(L, "attempt to index CurCompetionCount on a nil value");
				}
			}

			LuaScriptMgr.Push(L, obj.CurCompetionCount);
			return 1;
		}
		catch (Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	/// <summary>
	/// Getter for SyncCompetitionTimer, returned through PushObject. The field table registers no
	/// setter for it.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_SyncCompetitionTimer(IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaScriptMgr.GetLuaObject(L, 1);
			NDataCompetitionPackage obj = (NDataCompetitionPackage)o;

			if (obj == null)
			{
				LuaTypes types = LuaDLL.lua_type(L, 1);

				if (types == LuaTypes.LUA_TTABLE)
				{
					LuaDLL.luaL_error(L, "unknown member name SyncCompetitionTimer");
				}
				else
				{
					LuaDLL.luaL_error(L, "attempt to index SyncCompetitionTimer on a nil value");
				}
			}

			LuaScriptMgr.PushObject(L, obj.SyncCompetitionTimer);
			return 1;
		}
		catch (Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	/// <summary>
	/// Getter for SyncCompetion, pushed with a typed Push overload like the other numeric members.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_SyncCompetion(IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaScriptMgr.GetLuaObject(L, 1);
			NDataCompetitionPackage obj = (NDataCompetitionPackage)o;

			if (obj == null)
			{
				LuaTypes types = LuaDLL.lua_type(L, 1);

				if (types == LuaTypes.LUA_TTABLE)
				{
					LuaDLL.luaL_error(L, "unknown member name SyncCompetion");
				}
				else
				{
					LuaDLL.luaL_error(L, "attempt to index SyncCompetion on a nil value");
				}
			}

			LuaScriptMgr.Push(L, obj.SyncCompetion);
			return 1;
		}
		catch (Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	/// <summary>
	/// Getter for HistoryMaxRanking, the second member registered without a setter, so this is its
	/// only Lua entry point.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_HistoryMaxRanking(IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaScriptMgr.GetLuaObject(L, 1);
			NDataCompetitionPackage obj = (NDataCompetitionPackage)o;

			if (obj == null)
			{
				LuaTypes types = LuaDLL.lua_type(L, 1);

				if (types == LuaTypes.LUA_TTABLE)
				{
					LuaDLL.luaL_error(L, "unknown member name HistoryMaxRanking");
				}
				else
				{
					LuaDLL.luaL_error(L, "attempt to index HistoryMaxRanking on a nil value");
				}
			}

			LuaScriptMgr.Push(L, obj.HistoryMaxRanking);
			return 1;
		}
		catch (Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	/// <summary>
	/// Getter for TodayBuyCount. It follows the same resolve, null-check and push steps as the
	/// getters above.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_TodayBuyCount(IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaScriptMgr.GetLuaObject(L, 1);
			NDataCompetitionPackage obj = (NDataCompetitionPackage)o;

			if (obj == null)
			{
				LuaTypes types = LuaDLL.lua_type(L, 1);

				if (types == LuaTypes.LUA_TTABLE)
				{
					LuaDLL.luaL_error(L, "unknown member name TodayBuyCount");
				}
				else
				{
					LuaDLL.luaL_error(L, "attempt to index TodayBuyCount on a nil value");
				}
			}

			LuaScriptMgr.Push(L, obj.TodayBuyCount);
			return 1;
		}
		catch (Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	/// <summary>
	/// Getter for FreshCount. The object must be at stack index 1.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_FreshCount(IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaScriptMgr.GetLuaObject(L, 1);
			NDataCompetitionPackage obj = (NDataCompetitionPackage)o;

			if (obj == null)
			{
				LuaTypes types = LuaDLL.lua_type(L, 1);

				if (types == LuaTypes.LUA_TTABLE)
				{
					LuaDLL.luaL_error(L, "unknown member name FreshCount");
				}
				else
				{
					LuaDLL.luaL_error(L, "attempt to index FreshCount on a nil value");
				}
			}

			LuaScriptMgr.Push(L, obj.FreshCount);
			return 1;
		}
		catch (Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	/// <summary>
	/// Getter for MaxRankingDepth. It returns 1 on success.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_MaxRankingDepth(IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaScriptMgr.GetLuaObject(L, 1);
			NDataCompetitionPackage obj = (NDataCompetitionPackage)o;

			if (obj == null)
			{
				LuaTypes types = LuaDLL.lua_type(L, 1);

				if (types == LuaTypes.LUA_TTABLE)
				{
					LuaDLL.luaL_error(L, "unknown member name MaxRankingDepth");
				}
				else
				{
					LuaDLL.luaL_error(L, "attempt to index MaxRankingDepth on a nil value");
				}
			}

			LuaScriptMgr.Push(L, obj.MaxRankingDepth);
			return 1;
		}
		catch (Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	/// <summary>
	/// Getter for CompetitionHistoryListRes, returned through PushObject. Its setter accepts the
	/// value only as a CompetitionHistoryListResponse.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_CompetitionHistoryListRes(IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaScriptMgr.GetLuaObject(L, 1);
			NDataCompetitionPackage obj = (NDataCompetitionPackage)o;

			if (obj == null)
			{
				LuaTypes types = LuaDLL.lua_type(L, 1);

				if (types == LuaTypes.LUA_TTABLE)
				{
					LuaDLL.luaL_error(L, "unknown member name CompetitionHistoryListRes");
				}
				else
				{
					LuaDLL.luaL_error(L, "attempt to index CompetitionHistoryListRes on a nil value");
				}
			}

			LuaScriptMgr.PushObject(L, obj.CompetitionHistoryListRes);
			return 1;
		}
		catch (Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	/// <summary>
	/// Getter for AddGlod, pushed with a typed Push overload.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_AddGlod(IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaScriptMgr.GetLuaObject(L, 1);
			NDataCompetitionPackage obj = (NDataCompetitionPackage)o;

			if (obj == null)
			{
				LuaTypes types = LuaDLL.lua_type(L, 1);

				if (types == LuaTypes.LUA_TTABLE)
				{
					LuaDLL.luaL_error(L, "unknown member name AddGlod");
				}
				else
				{
					LuaDLL.luaL_error(L, "attempt to index AddGlod on a nil value");
				}
			}

			LuaScriptMgr.Push(L, obj.AddGlod);
			return 1;
		}
		catch (Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	/// <summary>
	/// Getter for AddRmb. It uses the same null branch as the other getters, with its own member
	/// name in the message.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_AddRmb(IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaScriptMgr.GetLuaObject(L, 1);
			NDataCompetitionPackage obj = (NDataCompetitionPackage)o;

			if (obj == null)
			{
				LuaTypes types = LuaDLL.lua_type(L, 1);

				if (types == LuaTypes.LUA_TTABLE)
				{
					LuaDLL.luaL_error(L, "unknown member name AddRmb");
				}
				else
				{
					LuaDLL.luaL_error(L, "attempt to index AddRmb on a nil value");
				}
			}

			LuaScriptMgr.Push(L, obj.AddRmb);
			return 1;
		}
		catch (Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	/// <summary>
	/// Getter for AddCurrency.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_AddCurrency(IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaScriptMgr.GetLuaObject(L, 1);
			NDataCompetitionPackage obj = (NDataCompetitionPackage)o;

			if (obj == null)
			{
				LuaTypes types = LuaDLL.lua_type(L, 1);

				if (types == LuaTypes.LUA_TTABLE)
				{
					LuaDLL.luaL_error(L, "unknown member name AddCurrency");
				}
				else
				{
					LuaDLL.luaL_error(L, "attempt to index AddCurrency on a nil value");
				}
			}

			LuaScriptMgr.Push(L, obj.AddCurrency);
			return 1;
		}
		catch (Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	/// <summary>
	/// Getter for ViewIndex, the last accessor registered in the field table.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_ViewIndex(IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaScriptMgr.GetLuaObject(L, 1);
			NDataCompetitionPackage obj = (NDataCompetitionPackage)o;

			if (obj == null)
			{
				LuaTypes types = LuaDLL.lua_type(L, 1);

				if (types == LuaTypes.LUA_TTABLE)
				{
					LuaDLL.luaL_error(L, "unknown member name ViewIndex");
				}
				else
				{
					LuaDLL.luaL_error(L, "attempt to index ViewIndex on a nil value");
				}
			}

			LuaScriptMgr.Push(L, obj.ViewIndex);
			return 1;
		}
		catch (Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	/// <summary>
	/// Setter for SyncAwardsId. Index 1 holds the object and index 3 the new value; index 2 is not
	/// read. It returns 0 because an assignment yields no result.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_SyncAwardsId(IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaScriptMgr.GetLuaObject(L, 1);
			NDataCompetitionPackage obj = (NDataCompetitionPackage)o;

			if (obj == null)
			{
				LuaTypes types = LuaDLL.lua_type(L, 1);

				if (types == LuaTypes.LUA_TTABLE)
				{
					LuaDLL.luaL_error(L, "unknown member name SyncAwardsId");
				}
				else
				{
					LuaDLL.luaL_error(L, "attempt to index SyncAwardsId on a nil value");
				}
			}

			// GetNetObject fetches index 3 requested as Dictionary<int,int>, and the assignment
			// replaces the whole dictionary reference rather than merging entries into the old
			// one.
			obj.SyncAwardsId = (System.Collections.Generic.Dictionary<int,int>)LuaScriptMgr.GetNetObject(L, 3, typeof(System.Collections.Generic.Dictionary<int,int>));
			return 0;
		}
		catch (Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_CompletionTaskComplete(IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaScriptMgr.GetLuaObject(L, 1);
			NDataCompetitionPackage obj = (NDataCompetitionPackage)o;

			if (obj == null)
			{
				LuaTypes types = LuaDLL.lua_type(L, 1);

				if (types == LuaTypes.LUA_TTABLE)
				{
					LuaDLL.luaL_error(L, "unknown member name CompletionTaskComplete");
				}
				else
				{
					LuaDLL.luaL_error(L, "attempt to index CompletionTaskComplete on a nil value");
				}
			}

			// GetBoolean reads the value at index 3 as a bool for CompletionTaskComplete.
			obj.CompletionTaskComplete = LuaScriptMgr.GetBoolean(L, 3);
			return 0;
		}
		catch (Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	/// <summary>
	/// Setter for CurRank, one of the integer setters that share the same truncating read.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_CurRank(IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaScriptMgr.GetLuaObject(L, 1);
			NDataCompetitionPackage obj = (NDataCompetitionPackage)o;

			if (obj == null)
			{
				LuaTypes types = LuaDLL.lua_type(L, 1);

				if (types == LuaTypes.LUA_TTABLE)
				{
					LuaDLL.luaL_error(L, "unknown member name CurRank");
				}
				else
				{
					LuaDLL.luaL_error(L, "attempt to index CurRank on a nil value");
				}
			}

			// The (int) cast truncates toward zero, so a Lua value of 3.9 is stored as 3 and -2.5
			// as -2.
			obj.CurRank = (int)LuaScriptMgr.GetNumber(L, 3);
			return 0;
		}
		catch (Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	/// <summary>
	/// Setter for CurCompetionCount.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_CurCompetionCount(IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaScriptMgr.GetLuaObject(L, 1);
			NDataCompetitionPackage obj = (NDataCompetitionPackage)o;

			if (obj == null)
			{
				LuaTypes types = LuaDLL.lua_type(L, 1);

				if (types == LuaTypes.LUA_TTABLE)
				{
					LuaDLL.luaL_error(L, "unknown member name CurCompetionCount");
				}
				else
				{
					LuaDLL.luaL_error(L, "attempt to index CurCompetionCount on a nil value");
				}
			}

			// Truncated the same way, so 7.99 from Lua becomes 7.
			obj.CurCompetionCount = (int)LuaScriptMgr.GetNumber(L, 3);
			return 0;
		}
		catch (Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	/// <summary>
	/// Setter for SyncCompetion.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_SyncCompetion(IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaScriptMgr.GetLuaObject(L, 1);
			NDataCompetitionPackage obj = (NDataCompetitionPackage)o;

			if (obj == null)
			{
				LuaTypes types = LuaDLL.lua_type(L, 1);

				if (types == LuaTypes.LUA_TTABLE)
				{
					LuaDLL.luaL_error(L, "unknown member name SyncCompetion");
				}
				else
				{
					LuaDLL.luaL_error(L, "attempt to index SyncCompetion on a nil value");
				}
			}

			// The integer value comes from index 3, the same slot every setter here reads.
			obj.SyncCompetion = (int)LuaScriptMgr.GetNumber(L, 3);
			return 0;
		}
		catch (Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	/// <summary>
	/// Setter for TodayBuyCount.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_TodayBuyCount(IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaScriptMgr.GetLuaObject(L, 1);
			NDataCompetitionPackage obj = (NDataCompetitionPackage)o;

			if (obj == null)
			{
				LuaTypes types = LuaDLL.lua_type(L, 1);

				if (types == LuaTypes.LUA_TTABLE)
				{
					LuaDLL.luaL_error(L, "unknown member name TodayBuyCount");
				}
				else
				{
					LuaDLL.luaL_error(L, "attempt to index TodayBuyCount on a nil value");
				}
			}

			// A value of 0.5 from Lua is stored as 0.
			obj.TodayBuyCount = (int)LuaScriptMgr.GetNumber(L, 3);
			return 0;
		}
		catch (Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	/// <summary>
	/// Setter for FreshCount.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_FreshCount(IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaScriptMgr.GetLuaObject(L, 1);
			NDataCompetitionPackage obj = (NDataCompetitionPackage)o;

			if (obj == null)
			{
				LuaTypes types = LuaDLL.lua_type(L, 1);

				if (types == LuaTypes.LUA_TTABLE)
				{
					LuaDLL.luaL_error(L, "unknown member name FreshCount");
				}
				else
				{
					LuaDLL.luaL_error(L, "attempt to index FreshCount on a nil value");
				}
			}

			// The Lua number is truncated to int before assignment.
			obj.FreshCount = (int)LuaScriptMgr.GetNumber(L, 3);
			return 0;
		}
		catch (Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	/// <summary>
	/// Setter for MaxRankingDepth.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_MaxRankingDepth(IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaScriptMgr.GetLuaObject(L, 1);
			NDataCompetitionPackage obj = (NDataCompetitionPackage)o;

			if (obj == null)
			{
				LuaTypes types = LuaDLL.lua_type(L, 1);

				if (types == LuaTypes.LUA_TTABLE)
				{
					LuaDLL.luaL_error(L, "unknown member name MaxRankingDepth");
				}
				else
				{
					LuaDLL.luaL_error(L, "attempt to index MaxRankingDepth on a nil value");
				}
			}

			// The Lua number is truncated to int, for example 10.2 becomes 10.
			obj.MaxRankingDepth = (int)LuaScriptMgr.GetNumber(L, 3);
			return 0;
		}
		catch (Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	/// <summary>
	/// Setter for CompetitionHistoryListRes.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_CompetitionHistoryListRes(IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaScriptMgr.GetLuaObject(L, 1);
			NDataCompetitionPackage obj = (NDataCompetitionPackage)o;

			if (obj == null)
			{
				LuaTypes types = LuaDLL.lua_type(L, 1);

				if (types == LuaTypes.LUA_TTABLE)
				{
					LuaDLL.luaL_error(L, "unknown member name CompetitionHistoryListRes");
				}
				else
				{
					LuaDLL.luaL_error(L, "attempt to index CompetitionHistoryListRes on a nil value");
				}
			}

			// GetNetObject fetches index 3 requested as CompetitionHistoryListResponse, and the
			// result is cast to that type. A value that cannot be cast throws, which ends in
			// SetPendingException.
			obj.CompetitionHistoryListRes = (com.norbelio.common.proto.client.CompetitionHistoryListResponse)LuaScriptMgr.GetNetObject(L, 3, typeof(com.norbelio.common.proto.client.CompetitionHistoryListResponse));
			return 0;
		}
		catch (Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	/// <summary>
	/// Setter for AddGlod.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_AddGlod(IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaScriptMgr.GetLuaObject(L, 1);
			NDataCompetitionPackage obj = (NDataCompetitionPackage)o;

			if (obj == null)
			{
				LuaTypes types = LuaDLL.lua_type(L, 1);

				if (types == LuaTypes.LUA_TTABLE)
				{
					LuaDLL.luaL_error(L, "unknown member name AddGlod");
				}
				else
				{
					LuaDLL.luaL_error(L, "attempt to index AddGlod on a nil value");
				}
			}

			// The Lua number is truncated to int.
			obj.AddGlod = (int)LuaScriptMgr.GetNumber(L, 3);
			return 0;
		}
		catch (Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	/// <summary>
	/// Setter for AddRmb.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_AddRmb(IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaScriptMgr.GetLuaObject(L, 1);
			NDataCompetitionPackage obj = (NDataCompetitionPackage)o;

			if (obj == null)
			{
				LuaTypes types = LuaDLL.lua_type(L, 1);

				if (types == LuaTypes.LUA_TTABLE)
				{
					LuaDLL.luaL_error(L, "unknown member name AddRmb");
				}
				else
				{
					LuaDLL.luaL_error(L, "attempt to index AddRmb on a nil value");
				}
			}

			// The Lua number is truncated to int, so 1.5 becomes 1.
			obj.AddRmb = (int)LuaScriptMgr.GetNumber(L, 3);
			return 0;
		}
		catch (Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	/// <summary>
	/// Setter for AddCurrency.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_AddCurrency(IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaScriptMgr.GetLuaObject(L, 1);
			NDataCompetitionPackage obj = (NDataCompetitionPackage)o;

			if (obj == null)
			{
				LuaTypes types = LuaDLL.lua_type(L, 1);

				if (types == LuaTypes.LUA_TTABLE)
				{
					LuaDLL.luaL_error(L, "unknown member name AddCurrency");
				}
				else
				{
					LuaDLL.luaL_error(L, "attempt to index AddCurrency on a nil value");
				}
			}

			// The Lua number is truncated to int.
			obj.AddCurrency = (int)LuaScriptMgr.GetNumber(L, 3);
			return 0;
		}
		catch (Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	/// <summary>
	/// Setter for ViewIndex, which reads index 3 like the others.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_ViewIndex(IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaScriptMgr.GetLuaObject(L, 1);
			NDataCompetitionPackage obj = (NDataCompetitionPackage)o;

			if (obj == null)
			{
				LuaTypes types = LuaDLL.lua_type(L, 1);

				if (types == LuaTypes.LUA_TTABLE)
				{
					LuaDLL.luaL_error(L, "unknown member name ViewIndex");
				}
				else
				{
					LuaDLL.luaL_error(L, "attempt to index ViewIndex on a nil value");
				}
			}

			// The Lua number is truncated toward zero, so -0.9 is stored as 0.
			obj.ViewIndex = (int)LuaScriptMgr.GetNumber(L, 3);
			return 0;
		}
		catch (Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	/// <summary>
	/// Wrapper for ClearData. It takes only the instance, so obj:ClearData() passes CheckArgsCount
	/// with a count of 1, while obj:ClearData(x) supplies 2 and is rejected.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int ClearData(IntPtr L)
	{
		try
		{
			LuaScriptMgr.CheckArgsCount(L, 1);
			// GetNetObjectSelf resolves index 1 as the instance. Unlike the property wrappers,
			// this wrapper has no separate null branch.
			NDataCompetitionPackage obj = (NDataCompetitionPackage)LuaScriptMgr.GetNetObjectSelf(L, 1, "NDataCompetitionPackage");
			obj.ClearData();
			return 0;
		}
		catch (Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	/// <summary>
	/// Wrapper for GetAwardStateById. It expects three stack values: the instance, then two numbers
	/// that become the two int arguments. It pushes the int result and returns 1.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetAwardStateById(IntPtr L)
	{
		try
		{
			LuaScriptMgr.CheckArgsCount(L, 3);
			NDataCompetitionPackage obj = (NDataCompetitionPackage)LuaScriptMgr.GetNetObjectSelf(L, 1, "NDataCompetitionPackage");
			// Both arguments are truncated to int, so a call with 2.7 and 5 passes 2 and 5.
			int arg0 = (int)LuaScriptMgr.GetNumber(L, 2);
			int arg1 = (int)LuaScriptMgr.GetNumber(L, 3);
			int o = obj.GetAwardStateById(arg0,arg1);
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
	/// Wrapper for SetAllMoney. It expects the instance plus one number, pushes nothing and returns
	/// 0.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int SetAllMoney(IntPtr L)
	{
		try
		{
			LuaScriptMgr.CheckArgsCount(L, 2);
			NDataCompetitionPackage obj = (NDataCompetitionPackage)LuaScriptMgr.GetNetObjectSelf(L, 1, "NDataCompetitionPackage");
			// The amount is truncated to int, so 99.9 arrives as 99.
			int arg0 = (int)LuaScriptMgr.GetNumber(L, 2);
			obj.SetAllMoney(arg0);
			return 0;
		}
		catch (Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	/// <summary>
	/// Wrapper for GetAwardBtnPoint. It takes only the instance and pushes the bool result with the
	/// typed Push overload, returning 1.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetAwardBtnPoint(IntPtr L)
	{
		try
		{
			LuaScriptMgr.CheckArgsCount(L, 1);
			NDataCompetitionPackage obj = (NDataCompetitionPackage)LuaScriptMgr.GetNetObjectSelf(L, 1, "NDataCompetitionPackage");
			bool o = obj.GetAwardBtnPoint();
			LuaScriptMgr.Push(L, o);
			return 1;
		}
		catch (Exception e)
		{
			// On failure the exception is stored as pending and no boolean is pushed.
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}
}
