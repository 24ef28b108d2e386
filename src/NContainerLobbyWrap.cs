/*
 * Makes NContainerLobby objects callable from Lua through the LuaInterface binding layer. Register
 * builds a table of static callbacks and field accessors and hands it to LuaScriptMgr.RegisterLib
 * under the global name NContainerLobby. Each instance callback reads its receiver from Lua stack
 * slot 1 and its arguments from the slots after it, converts them to .NET types and forwards them
 * to the same-named NContainerLobby member. It then returns how many values it pushed back,
 * following the Lua C-function contract. Lua functions passed where a delegate is expected are
 * wrapped in parameterless closures, and most callbacks park any exception with the interpreter
 * instead of letting it escape.
 */
using System;
using LuaInterface;

public class NContainerLobbyWrap
{
	/// <summary>
	/// Cached once per process so GetClassType can push the same Type object on every call instead
	/// of evaluating typeof each time.
	/// </summary>
	private static System.Type classType = typeof(NContainerLobby);

	/// <summary>
	/// Takes the raw lua_State pointer. Lua code can only index NContainerLobby after this has run,
	/// because the global table and its metatable are created by RegisterLib at the end.
	/// </summary>
	public static void Register(System.IntPtr L)
	{
		// Each entry pairs the name Lua sees with the static callback that serves it. Most names
		// mirror the C# member they forward to. "New" is bound to a stub that only raises an
		// error, and "__eq" supplies the equality metamethod used when Lua compares two wrapped
		// values with ==.
		LuaMethod[] regs = new LuaMethod[]
		{
			new LuaMethod("OpenCommonDescTips", OpenCommonDescTips),
			new LuaMethod("CloseCommonDescTips", CloseCommonDescTips),
			new LuaMethod("EventLoadingFinish", EventLoadingFinish),
			new LuaMethod("RunView", RunView),
			new LuaMethod("LobbyMenuCanClick", LobbyMenuCanClick),
			new LuaMethod("CardSkillTab", CardSkillTab),
			new LuaMethod("CardInfoOpenTabIndex", CardInfoOpenTabIndex),
			new LuaMethod("CardCanAddSkillSlot", CardCanAddSkillSlot),
			new LuaMethod("PVPTab", PVPTab),
			new LuaMethod("LevelGodTab", LevelGodTab),
			new LuaMethod("CardEquipTab", CardEquipTab),
			new LuaMethod("CardCanQualityUp", CardCanQualityUp),
			new LuaMethod("CardCanStarUp", CardCanStarUp),
			new LuaMethod("CardCanEquip", CardCanEquip),
			new LuaMethod("ProfitPanelOpen", ProfitPanelOpen),
			new LuaMethod("ProfitWin", ProfitWin),
			new LuaMethod("ProfitFailure", ProfitFailure),
			new LuaMethod("TipNotBuyMore", TipNotBuyMore),
			new LuaMethod("TipFullHeart", TipFullHeart),
			new LuaMethod("TipTopUp", TipTopUp),
			new LuaMethod("ShowProfit", ShowProfit),
			new LuaMethod("ShowNextPanel", ShowNextPanel),
			new LuaMethod("RewarkLevelMap", RewarkLevelMap),
			new LuaMethod("EnterGodRoadLevel", EnterGodRoadLevel),
			new LuaMethod("EventBuyHeart", EventBuyHeart),
			new LuaMethod("OnBuyNoHeart", OnBuyNoHeart),
			new LuaMethod("OnChangePlayerName", OnChangePlayerName),
			new LuaMethod("EventBuyCourage", EventBuyCourage),
			new LuaMethod("OnBuyCouragePoint", OnBuyCouragePoint),
			new LuaMethod("OnBuyDailyCount", OnBuyDailyCount),
			new LuaMethod("CheckHeart", CheckHeart),
			new LuaMethod("OnBuyBecomeNumber", OnBuyBecomeNumber),
			new LuaMethod("OpenCloisterMap", OpenCloisterMap),
			new LuaMethod("GotoCloisterMap", GotoCloisterMap),
			new LuaMethod("OpenJunglingMap", OpenJunglingMap),
			new LuaMethod("OpenLevelMap", OpenLevelMap),
			new LuaMethod("OpenGodRoad", OpenGodRoad),
			new LuaMethod("OpenBecomeMap", OpenBecomeMap),
			new LuaMethod("OpenTrialMap", OpenTrialMap),
			new LuaMethod("ShowGetCard", ShowGetCard),
			new LuaMethod("ReturnHomePage", ReturnHomePage),
			new LuaMethod("OpenChargePanel", OpenChargePanel),
			new LuaMethod("SettingSound", SettingSound),
			new LuaMethod("PauseBackGroundMusicImmediately", PauseBackGroundMusicImmediately),
			new LuaMethod("PauseAndContinueBackGroundMusic", PauseAndContinueBackGroundMusic),
			new LuaMethod("GoldLack", GoldLack),
			new LuaMethod("RmbLack", RmbLack),
			new LuaMethod("VipLack", VipLack),
			new LuaMethod("OpenRewardInfo", OpenRewardInfo),
			new LuaMethod("Get3DActor", Get3DActor),
			new LuaMethod("Create3DActor", Create3DActor),
			new LuaMethod("Delete3DActor", Delete3DActor),
			new LuaMethod("Have3DActor", Have3DActor),
			new LuaMethod("CheckCacheActor", CheckCacheActor),
			new LuaMethod("CheckAwardData", CheckAwardData),
			new LuaMethod("OverLayerView", OverLayerView),
			new LuaMethod("ReplaceView", ReplaceView),
			new LuaMethod("GameSocketCloseLocalPush", GameSocketCloseLocalPush),
			new LuaMethod("CloseInputPanel", CloseInputPanel),
			new LuaMethod("New", _CreateNContainerLobby),
			new LuaMethod("GetClassType", GetClassType),
			new LuaMethod("__eq", Lua_Eq),
		};

		// Each field pairs a getter with a setter callback. A null setter, as for Instance and
		// LoadFinish, registers no way to assign that member from Lua, so those two are read-only
		// on the script side.
		LuaField[] fields = new LuaField[]
		{
			new LuaField("musicSource", get_musicSource, set_musicSource),
			new LuaField("Instance", get_Instance, null),
			new LuaField("LoadFinish", get_LoadFinish, null),
			new LuaField("QualityOrStarStatus", get_QualityOrStarStatus, set_QualityOrStarStatus),
		};

		// NViewContainerBase is named as the base type, so this registration is tied to that
		// type's Lua class rather than standing alone.
		LuaScriptMgr.RegisterLib(L, "NContainerLobby", typeof(NContainerLobby), regs, fields, typeof(NViewContainerBase));
	}

	/// <summary>
	/// The attribute marks the static method as a target for calls from native code, which
	/// AOT-compiled Mono and IL2CPP builds need for any managed method handed to the Lua runtime as
	/// a C function.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int _CreateNContainerLobby(IntPtr L)
	{
		// Scripts cannot construct an NContainerLobby from Lua. They have to work with an existing
		// object, for example one read through the Instance field.
		LuaDLL.luaL_error(L, "NContainerLobby class does not have a constructor function");
		// luaL_error does not return normally to its caller in Lua, so this return value only
		// satisfies the C# signature.
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetClassType(IntPtr L)
	{
		// The single pushed value is the cached Type, so the callback reports one result.
		LuaScriptMgr.Push(L, classType);
		return 1;
	}

	/// <summary>
	/// Getter callbacks receive the object being indexed in slot 1. The result is pushed onto the
	/// stack, and the return value 1 tells Lua one value is available.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_musicSource(IntPtr L)
	{
		try
		{
			// GetLuaObject maps the Lua value back to its .NET object. The cast throws
			// InvalidCastException for a non-null object of another type, and that exception is
			// handled by the catch block below.
			object o = LuaScriptMgr.GetLuaObject(L, 1);
			NContainerLobby obj = (NContainerLobby)o;

			// A null here means slot 1 held no mapped NContainerLobby. The Lua type of that slot
			// then picks the error message.
			if (obj == null)
			{
				LuaTypes types = LuaDLL.lua_type(L, 1);

				// A plain Lua table in slot 1 is treated as a lookup of a member this binding does
				// not know. Any other type, typically nil, gets the nil-index message.
				if (types == LuaTypes.LUA_TTABLE)
				{
					LuaDLL.luaL_error(L, "unknown member name musicSource");
				}
				else
				{
					LuaDLL.luaL_error(L, "attempt to index musicSource on a nil value");
				}
			}

			// The AudioSource reference is pushed as a Unity object, so Lua receives a handle to
			// the same component rather than a copy of its settings.
			LuaScriptMgr.Push(L, obj.musicSource);
			return 1;
		}
		catch (Exception e)
		{
			// Parking the exception keeps a managed exception from unwinding through the native
			// Lua call frame. Returning 0 tells Lua no result was pushed.
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_Instance(IntPtr L)
	{
		try
		{
			// Instance is static, so slot 1 is never read. The field works the same whether it is
			// indexed on the class table or on an object.
			LuaScriptMgr.Push(L, NContainerLobby.Instance);
			return 1;
		}
		catch (Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_LoadFinish(IntPtr L)
	{
		try
		{
			// Same receiver lookup and null handling as the other getters, with messages naming
			// LoadFinish.
			object o = LuaScriptMgr.GetLuaObject(L, 1);
			NContainerLobby obj = (NContainerLobby)o;

			if (obj == null)
			{
				LuaTypes types = LuaDLL.lua_type(L, 1);

				if (types == LuaTypes.LUA_TTABLE)
				{
					LuaDLL.luaL_error(L, "unknown member name LoadFinish");
				}
				else
				{
					LuaDLL.luaL_error(L, "attempt to index LoadFinish on a nil value");
				}
			}

			// LoadFinish is pushed as whatever value the member holds. With no setter registered,
			// Lua can only read it.
			LuaScriptMgr.Push(L, obj.LoadFinish);
			return 1;
		}
		catch (Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_QualityOrStarStatus(IntPtr L)
	{
		try
		{
			// Same receiver lookup as the other getters. The member can also be written through
			// set_QualityOrStarStatus.
			object o = LuaScriptMgr.GetLuaObject(L, 1);
			NContainerLobby obj = (NContainerLobby)o;

			if (obj == null)
			{
				LuaTypes types = LuaDLL.lua_type(L, 1);

				if (types == LuaTypes.LUA_TTABLE)
				{
					LuaDLL.luaL_error(L, "unknown member name QualityOrStarStatus");
				}
				else
				{
					LuaDLL.luaL_error(L, "attempt to index QualityOrStarStatus on a nil value");
				}
			}

			// The value is pushed through the Push overload chosen for the member's compile-time
			// type.
			LuaScriptMgr.Push(L, obj.QualityOrStarStatus);
			return 1;
		}
		catch (Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	/// <summary>
	/// Setter callbacks receive the object in slot 1. By Lua's __newindex convention the key sits
	/// in slot 2, so the new value is read from slot 3.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_musicSource(IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);
			NContainerLobby obj = (NContainerLobby)o;

			if (obj == null)
			{
				LuaTypes types = LuaDLL.lua_type(L, 1);

				if (types == LuaTypes.LUA_TTABLE)
				{
					LuaDLL.luaL_error(L, "unknown member name musicSource");
				}
				else
				{
					LuaDLL.luaL_error(L, "attempt to index musicSource on a nil value");
				}
			}

			// GetUnityObject converts slot 3 and is asked for an AudioSource. The cast then stores
			// it in the member.
			obj.musicSource = (UnityEngine.AudioSource)LuaScriptMgr.GetUnityObject(L, 3, typeof(UnityEngine.AudioSource));
			// A setter pushes nothing back, so it returns 0 on success as well as on failure.
			return 0;
		}
		catch (Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_QualityOrStarStatus(IntPtr L)
	{
		try
		{
			// Receiver lookup mirrors set_musicSource, and the new value again comes from slot 3.
			object o = LuaScriptMgr.GetLuaObject(L, 1);
			NContainerLobby obj = (NContainerLobby)o;

			if (obj == null)
			{
				LuaTypes types = LuaDLL.lua_type(L, 1);

				if (types == LuaTypes.LUA_TTABLE)
				{
					LuaDLL.luaL_error(L, "unknown member name QualityOrStarStatus");
				}
				else
				{
					LuaDLL.luaL_error(L, "attempt to index QualityOrStarStatus on a nil value");
				}
			}

			// GetBoolean reads slot 3 as a Lua boolean and assigns the converted value directly to
			// the member.
			obj.QualityOrStarStatus = LuaScriptMgr.GetBoolean(L, 3);
			return 0;
		}
		catch (Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int OpenCommonDescTips(IntPtr L)
	{
		try
		{
			// The expected count includes the receiver. Two slots are one NContainerLobby plus one
			// NIntent, so a call written as lobby:OpenCommonDescTips(intent) passes the check.
			LuaScriptMgr.CheckArgsCount(L, 2);
			// GetUnityObjectSelf fetches slot 1 as the method's receiver and is given the class
			// name to work with.
			NContainerLobby obj = (NContainerLobby)LuaScriptMgr.GetUnityObjectSelf(L, 1, "NContainerLobby");
			// The NIntent argument is taken from slot 2 as a plain .NET object rather than through
			// the Unity-object path.
			NIntent arg0 = (NIntent)LuaScriptMgr.GetNetObject(L, 2, typeof(NIntent));
			obj.OpenCommonDescTips(arg0);
			return 0;
		}
		catch (Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int CloseCommonDescTips(IntPtr L)
	{
		try
		{
			// A count of 1 means the receiver alone. Calling with any extra argument fails the
			// check, and the exception is parked by the catch block.
			LuaScriptMgr.CheckArgsCount(L, 1);
			NContainerLobby obj = (NContainerLobby)LuaScriptMgr.GetUnityObjectSelf(L, 1, "NContainerLobby");
			obj.CloseCommonDescTips();
			return 0;
		}
		catch (Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int EventLoadingFinish(IntPtr L)
	{
		try
		{
			// Takes no arguments besides the receiver and forwards straight to EventLoadingFinish.
			LuaScriptMgr.CheckArgsCount(L, 1);
			NContainerLobby obj = (NContainerLobby)LuaScriptMgr.GetUnityObjectSelf(L, 1, "NContainerLobby");
			obj.EventLoadingFinish();
			return 0;
		}
		catch (Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int RunView(IntPtr L)
	{
		try
		{
			// Four slots are the receiver, the run mode, the view name and the intent, in that
			// order.
			LuaScriptMgr.CheckArgsCount(L, 4);
			NContainerLobby obj = (NContainerLobby)LuaScriptMgr.GetUnityObjectSelf(L, 1, "NContainerLobby");
			// Lua numbers arrive as doubles and are cast to the enum. For example 2.0 becomes the
			// EViewRunMode whose underlying value is 2, and a fractional 2.9 is truncated to 2 as
			// well.
			EViewRunMode arg0 = (EViewRunMode)LuaScriptMgr.GetNumber(L, 2);
			// The view name is read as a Lua string from slot 3 and passed unchanged as the second
			// argument.
			string arg1 = LuaScriptMgr.GetLuaString(L, 3);
			NIntent arg2 = (NIntent)LuaScriptMgr.GetNetObject(L, 4, typeof(NIntent));
			obj.RunView(arg0, arg1, arg2);
			return 0;
		}
		catch (Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int LobbyMenuCanClick(IntPtr L)
	{
		try
		{
			LuaScriptMgr.CheckArgsCount(L, 1);
			NContainerLobby obj = (NContainerLobby)LuaScriptMgr.GetUnityObjectSelf(L, 1, "NContainerLobby");
			// The boolean answer is pushed back. The callback returns 1 because exactly one value
			// now sits on the stack for Lua.
			bool o = obj.LobbyMenuCanClick();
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
	static int CardSkillTab(IntPtr L)
	{
		try
		{
			// Same receiver-only shape as LobbyMenuCanClick, returning a boolean to Lua.
			LuaScriptMgr.CheckArgsCount(L, 1);
			NContainerLobby obj = (NContainerLobby)LuaScriptMgr.GetUnityObjectSelf(L, 1, "NContainerLobby");
			bool o = obj.CardSkillTab();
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
	static int CardInfoOpenTabIndex(IntPtr L)
	{
		try
		{
			LuaScriptMgr.CheckArgsCount(L, 1);
			NContainerLobby obj = (NContainerLobby)LuaScriptMgr.GetUnityObjectSelf(L, 1, "NContainerLobby");
			// The int result reaches Lua as a number, so a tab index of 3 is seen by the script as
			// 3.
			int o = obj.CardInfoOpenTabIndex();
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
	static int CardCanAddSkillSlot(IntPtr L)
	{
		try
		{
			LuaScriptMgr.CheckArgsCount(L, 2);
			NContainerLobby obj = (NContainerLobby)LuaScriptMgr.GetUnityObjectSelf(L, 1, "NContainerLobby");
			// The slot 2 number is truncated to int before the call, so passing 4.8 from Lua
			// checks slot 4.
			int arg0 = (int)LuaScriptMgr.GetNumber(L, 2);
			bool o = obj.CardCanAddSkillSlot(arg0);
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
	static int PVPTab(IntPtr L)
	{
		try
		{
			LuaScriptMgr.CheckArgsCount(L, 1);
			NContainerLobby obj = (NContainerLobby)LuaScriptMgr.GetUnityObjectSelf(L, 1, "NContainerLobby");
			// Returns an int like CardInfoOpenTabIndex rather than a boolean like the neighbouring
			// query callbacks.
			int o = obj.PVPTab();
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
	static int LevelGodTab(IntPtr L)
	{
		try
		{
			LuaScriptMgr.CheckArgsCount(L, 1);
			NContainerLobby obj = (NContainerLobby)LuaScriptMgr.GetUnityObjectSelf(L, 1, "NContainerLobby");
			// Receiver-only query; the boolean from LevelGodTab is pushed as the sole result.
			bool o = obj.LevelGodTab();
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
	static int CardEquipTab(IntPtr L)
	{
		try
		{
			LuaScriptMgr.CheckArgsCount(L, 1);
			NContainerLobby obj = (NContainerLobby)LuaScriptMgr.GetUnityObjectSelf(L, 1, "NContainerLobby");
			// Receiver-only query whose boolean result is pushed as the single return value.
			bool o = obj.CardEquipTab();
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
	static int CardCanQualityUp(IntPtr L)
	{
		try
		{
			LuaScriptMgr.CheckArgsCount(L, 1);
			NContainerLobby obj = (NContainerLobby)LuaScriptMgr.GetUnityObjectSelf(L, 1, "NContainerLobby");
			// Like the other card queries, this takes no arguments and returns one boolean to Lua.
			bool o = obj.CardCanQualityUp();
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
	static int CardCanStarUp(IntPtr L)
	{
		try
		{
			LuaScriptMgr.CheckArgsCount(L, 1);
			NContainerLobby obj = (NContainerLobby)LuaScriptMgr.GetUnityObjectSelf(L, 1, "NContainerLobby");
			// Receiver-only boolean query forwarding to CardCanStarUp.
			bool o = obj.CardCanStarUp();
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
	static int CardCanEquip(IntPtr L)
	{
		try
		{
			LuaScriptMgr.CheckArgsCount(L, 1);
			NContainerLobby obj = (NContainerLobby)LuaScriptMgr.GetUnityObjectSelf(L, 1, "NContainerLobby");
			// Receiver-only boolean query forwarding to CardCanEquip.
			bool o = obj.CardCanEquip();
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
	static int ProfitPanelOpen(IntPtr L)
	{
		try
		{
			LuaScriptMgr.CheckArgsCount(L, 1);
			NContainerLobby obj = (NContainerLobby)LuaScriptMgr.GetUnityObjectSelf(L, 1, "NContainerLobby");
			// Receiver-only boolean query; the pushed value lets scripts branch on the profit
			// panel state.
			bool o = obj.ProfitPanelOpen();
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
	static int ProfitWin(IntPtr L)
	{
		try
		{
			LuaScriptMgr.CheckArgsCount(L, 1);
			NContainerLobby obj = (NContainerLobby)LuaScriptMgr.GetUnityObjectSelf(L, 1, "NContainerLobby");
			// Receiver-only boolean query forwarding to ProfitWin.
			bool o = obj.ProfitWin();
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
	static int ProfitFailure(IntPtr L)
	{
		try
		{
			LuaScriptMgr.CheckArgsCount(L, 1);
			NContainerLobby obj = (NContainerLobby)LuaScriptMgr.GetUnityObjectSelf(L, 1, "NContainerLobby");
			// Receiver-only boolean query forwarding to ProfitFailure.
			bool o = obj.ProfitFailure();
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
	static int TipNotBuyMore(IntPtr L)
	{
		try
		{
			LuaScriptMgr.CheckArgsCount(L, 2);
			NContainerLobby obj = (NContainerLobby)LuaScriptMgr.GetUnityObjectSelf(L, 1, "NContainerLobby");
			// The number in slot 2 is truncated to int; 5.0 and 5.6 both pass 5.
			int arg0 = (int)LuaScriptMgr.GetNumber(L, 2);
			obj.TipNotBuyMore(arg0);
			return 0;
		}
		catch (Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int TipFullHeart(IntPtr L)
	{
		try
		{
			LuaScriptMgr.CheckArgsCount(L, 2);
			NContainerLobby obj = (NContainerLobby)LuaScriptMgr.GetUnityObjectSelf(L, 1, "NContainerLobby");
			// Same int conversion as TipNotBuyMore, with the value taken from slot 2.
			int arg0 = (int)LuaScriptMgr.GetNumber(L, 2);
			obj.TipFullHeart(arg0);
			return 0;
		}
		catch (Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int TipTopUp(IntPtr L)
	{
		try
		{
			LuaScriptMgr.CheckArgsCount(L, 1);
			NContainerLobby obj = (NContainerLobby)LuaScriptMgr.GetUnityObjectSelf(L, 1, "NContainerLobby");
			// No arguments besides the receiver, and no result returned to Lua.
			obj.TipTopUp();
			return 0;
		}
		catch (Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int ShowProfit(IntPtr L)
	{
		try
		{
			LuaScriptMgr.CheckArgsCount(L, 2);
			NContainerLobby obj = (NContainerLobby)LuaScriptMgr.GetUnityObjectSelf(L, 1, "NContainerLobby");
			// LevelEndData comes from slot 2 as a .NET object and is cast. An object of another
			// type throws and is parked by the catch block.
			LevelEndData arg0 = (LevelEndData)LuaScriptMgr.GetNetObject(L, 2, typeof(LevelEndData));
			obj.ShowProfit(arg0);
			return 0;
		}
		catch (Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int ShowNextPanel(IntPtr L)
	{
		try
		{
			LuaScriptMgr.CheckArgsCount(L, 2);
			NContainerLobby obj = (NContainerLobby)LuaScriptMgr.GetUnityObjectSelf(L, 1, "NContainerLobby");
			// The boolean flag in slot 2 is read with GetBoolean and passed through unchanged.
			bool arg0 = LuaScriptMgr.GetBoolean(L, 2);
			obj.ShowNextPanel(arg0);
			return 0;
		}
		catch (Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int RewarkLevelMap(IntPtr L)
	{
		try
		{
			LuaScriptMgr.CheckArgsCount(L, 1);
			NContainerLobby obj = (NContainerLobby)LuaScriptMgr.GetUnityObjectSelf(L, 1, "NContainerLobby");
			// Receiver-only call with no result, forwarded under the same name.
			obj.RewarkLevelMap();
			return 0;
		}
		catch (Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int EnterGodRoadLevel(IntPtr L)
	{
		try
		{
			LuaScriptMgr.CheckArgsCount(L, 1);
			NContainerLobby obj = (NContainerLobby)LuaScriptMgr.GetUnityObjectSelf(L, 1, "NContainerLobby");
			// Receiver-only call with no result.
			obj.EnterGodRoadLevel();
			return 0;
		}
		catch (Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int EventBuyHeart(IntPtr L)
	{
		try
		{
			LuaScriptMgr.CheckArgsCount(L, 1);
			NContainerLobby obj = (NContainerLobby)LuaScriptMgr.GetUnityObjectSelf(L, 1, "NContainerLobby");
			// Receiver-only call with no result.
			obj.EventBuyHeart();
			return 0;
		}
		catch (Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int OnBuyNoHeart(IntPtr L)
	{
		try
		{
			LuaScriptMgr.CheckArgsCount(L, 1);
			NContainerLobby obj = (NContainerLobby)LuaScriptMgr.GetUnityObjectSelf(L, 1, "NContainerLobby");
			// Receiver-only call with no result.
			obj.OnBuyNoHeart();
			return 0;
		}
		catch (Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int OnChangePlayerName(IntPtr L)
	{
		try
		{
			LuaScriptMgr.CheckArgsCount(L, 2);
			NContainerLobby obj = (NContainerLobby)LuaScriptMgr.GetUnityObjectSelf(L, 1, "NContainerLobby");
			// The Callback argument may arrive either as a Lua function or as an existing .NET
			// delegate. The slot 2 type decides which conversion is used.
			Callback arg0 = null;
			LuaTypes funcType = LuaDLL.lua_type(L, 2);

			if (funcType != LuaTypes.LUA_TFUNCTION)
			{
				// A non-function value is fetched as a .NET object and cast to Callback. A value
				// that is not such a delegate throws and is handled by the catch block.
				arg0 = (Callback)LuaScriptMgr.GetNetObject(L, 2, typeof(Callback));
			}
			else
			{
				// A Lua function is first captured as a LuaFunction reference, which the closure
				// below keeps alive for as long as the delegate is held.
				LuaFunction func = LuaScriptMgr.GetLuaFunction(L, 2);
				// The wrapper calls the Lua function with no arguments and ignores whatever it
				// returns, matching the parameterless delegate shape.
				arg0 = () =>
				{
					func.Call();
				};
			}

			obj.OnChangePlayerName(arg0);
			return 0;
		}
		catch (Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int EventBuyCourage(IntPtr L)
	{
		try
		{
			LuaScriptMgr.CheckArgsCount(L, 1);
			NContainerLobby obj = (NContainerLobby)LuaScriptMgr.GetUnityObjectSelf(L, 1, "NContainerLobby");
			// Receiver-only call with no result.
			obj.EventBuyCourage();
			return 0;
		}
		catch (Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int OnBuyCouragePoint(IntPtr L)
	{
		try
		{
			LuaScriptMgr.CheckArgsCount(L, 1);
			NContainerLobby obj = (NContainerLobby)LuaScriptMgr.GetUnityObjectSelf(L, 1, "NContainerLobby");
			// Receiver-only call with no result.
			obj.OnBuyCouragePoint();
			return 0;
		}
		catch (Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int OnBuyDailyCount(IntPtr L)
	{
		try
		{
			// Three slots are the receiver and two numbers, each truncated to int before the call;
			// for example 1.0 and 3.0 become 1 and 3.
			LuaScriptMgr.CheckArgsCount(L, 3);
			NContainerLobby obj = (NContainerLobby)LuaScriptMgr.GetUnityObjectSelf(L, 1, "NContainerLobby");
			int arg0 = (int)LuaScriptMgr.GetNumber(L, 2);
			int arg1 = (int)LuaScriptMgr.GetNumber(L, 3);
			obj.OnBuyDailyCount(arg0, arg1);
			return 0;
		}
		catch (Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int CheckHeart(IntPtr L)
	{
		try
		{
			// Three slots are the receiver, an int and an InfoDelegate, in that order.
			LuaScriptMgr.CheckArgsCount(L, 3);
			NContainerLobby obj = (NContainerLobby)LuaScriptMgr.GetUnityObjectSelf(L, 1, "NContainerLobby");
			int arg0 = (int)LuaScriptMgr.GetNumber(L, 2);
			InfoDelegate arg1 = null;
			// The delegate slot is converted the same way as in OnChangePlayerName, but the target
			// type is InfoDelegate.
			LuaTypes funcType = LuaDLL.lua_type(L, 3);

			if (funcType != LuaTypes.LUA_TFUNCTION)
			{
				arg1 = (InfoDelegate)LuaScriptMgr.GetNetObject(L, 3, typeof(InfoDelegate));
			}
			else
			{
				LuaFunction func = LuaScriptMgr.GetLuaFunction(L, 3);
				// The closure calls the Lua function with no arguments, so any data the delegate's
				// invoker might want to hand over is not forwarded to Lua by this wrapper.
				arg1 = () =>
				{
					func.Call();
				};
			}

			obj.CheckHeart(arg0, arg1);
			return 0;
		}
		catch (Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int OnBuyBecomeNumber(IntPtr L)
	{
		try
		{
			// Four slots: receiver, two ints, then the InfoDelegate in slot 4.
			LuaScriptMgr.CheckArgsCount(L, 4);
			NContainerLobby obj = (NContainerLobby)LuaScriptMgr.GetUnityObjectSelf(L, 1, "NContainerLobby");
			int arg0 = (int)LuaScriptMgr.GetNumber(L, 2);
			int arg1 = (int)LuaScriptMgr.GetNumber(L, 3);
			InfoDelegate arg2 = null;
			// Only the last slot can be a Lua function; the two numeric slots are converted before
			// this check.
			LuaTypes funcType = LuaDLL.lua_type(L, 4);

			if (funcType != LuaTypes.LUA_TFUNCTION)
			{
				arg2 = (InfoDelegate)LuaScriptMgr.GetNetObject(L, 4, typeof(InfoDelegate));
			}
			else
			{
				LuaFunction func = LuaScriptMgr.GetLuaFunction(L, 4);
				arg2 = () =>
				{
					func.Call();
				};
			}

			obj.OnBuyBecomeNumber(arg0, arg1, arg2);
			return 0;
		}
		catch (Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int OpenCloisterMap(IntPtr L)
	{
		try
		{
			LuaScriptMgr.CheckArgsCount(L, 1);
			NContainerLobby obj = (NContainerLobby)LuaScriptMgr.GetUnityObjectSelf(L, 1, "NContainerLobby");
			// The map-opening callbacks from here on all take only the receiver and push nothing
			// back.
			obj.OpenCloisterMap();
			return 0;
		}
		catch (Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GotoCloisterMap(IntPtr L)
	{
		try
		{
			LuaScriptMgr.CheckArgsCount(L, 1);
			NContainerLobby obj = (NContainerLobby)LuaScriptMgr.GetUnityObjectSelf(L, 1, "NContainerLobby");
			// Receiver-only call with no result.
			obj.GotoCloisterMap();
			return 0;
		}
		catch (Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int OpenJunglingMap(IntPtr L)
	{
		try
		{
			LuaScriptMgr.CheckArgsCount(L, 1);
			NContainerLobby obj = (NContainerLobby)LuaScriptMgr.GetUnityObjectSelf(L, 1, "NContainerLobby");
			// Receiver-only call with no result.
			obj.OpenJunglingMap();
			return 0;
		}
		catch (Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int OpenLevelMap(IntPtr L)
	{
		try
		{
			LuaScriptMgr.CheckArgsCount(L, 1);
			NContainerLobby obj = (NContainerLobby)LuaScriptMgr.GetUnityObjectSelf(L, 1, "NContainerLobby");
			// Receiver-only call with no result.
			obj.OpenLevelMap();
			return 0;
		}
		catch (Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int OpenGodRoad(IntPtr L)
	{
		try
		{
			LuaScriptMgr.CheckArgsCount(L, 1);
			NContainerLobby obj = (NContainerLobby)LuaScriptMgr.GetUnityObjectSelf(L, 1, "NContainerLobby");
			// Receiver-only call with no result.
			obj.OpenGodRoad();
			return 0;
		}
		catch (Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int OpenBecomeMap(IntPtr L)
	{
		try
		{
			LuaScriptMgr.CheckArgsCount(L, 1);
			NContainerLobby obj = (NContainerLobby)LuaScriptMgr.GetUnityObjectSelf(L, 1, "NContainerLobby");
			// Receiver-only call with no result.
			obj.OpenBecomeMap();
			return 0;
		}
		catch (Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int OpenTrialMap(IntPtr L)
	{
		try
		{
			LuaScriptMgr.CheckArgsCount(L, 1);
			NContainerLobby obj = (NContainerLobby)LuaScriptMgr.GetUnityObjectSelf(L, 1, "NContainerLobby");
			// Receiver-only call with no result.
			obj.OpenTrialMap();
			return 0;
		}
		catch (Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int ShowGetCard(IntPtr L)
	{
		try
		{
			LuaScriptMgr.CheckArgsCount(L, 2);
			NContainerLobby obj = (NContainerLobby)LuaScriptMgr.GetUnityObjectSelf(L, 1, "NContainerLobby");
			// Slot 2 is truncated to int before ShowGetCard receives it.
			int arg0 = (int)LuaScriptMgr.GetNumber(L, 2);
			obj.ShowGetCard(arg0);
			return 0;
		}
		catch (Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int ReturnHomePage(IntPtr L)
	{
		try
		{
			LuaScriptMgr.CheckArgsCount(L, 1);
			NContainerLobby obj = (NContainerLobby)LuaScriptMgr.GetUnityObjectSelf(L, 1, "NContainerLobby");
			// Receiver-only call with no result.
			obj.ReturnHomePage();
			return 0;
		}
		catch (Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int OpenChargePanel(IntPtr L)
	{
		try
		{
			LuaScriptMgr.CheckArgsCount(L, 1);
			NContainerLobby obj = (NContainerLobby)LuaScriptMgr.GetUnityObjectSelf(L, 1, "NContainerLobby");
			// Receiver-only call with no result.
			obj.OpenChargePanel();
			return 0;
		}
		catch (Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int SettingSound(IntPtr L)
	{
		try
		{
			// Three slots: receiver, a numeric enum value and a boolean.
			LuaScriptMgr.CheckArgsCount(L, 3);
			NContainerLobby obj = (NContainerLobby)LuaScriptMgr.GetUnityObjectSelf(L, 1, "NContainerLobby");
			// The number is cast to the JpushType enum exactly as given. A value with no named
			// member still converts, because C# enum casts do not check range.
			com.norbelio.common.proto.client.JpushType arg0 = (com.norbelio.common.proto.client.JpushType)LuaScriptMgr.GetNumber(L, 2);
			bool arg1 = LuaScriptMgr.GetBoolean(L, 3);
			obj.SettingSound(arg0, arg1);
			return 0;
		}
		catch (Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int PauseBackGroundMusicImmediately(IntPtr L)
	{
		try
		{
			LuaScriptMgr.CheckArgsCount(L, 2);
			NContainerLobby obj = (NContainerLobby)LuaScriptMgr.GetUnityObjectSelf(L, 1, "NContainerLobby");
			// Slot 2 is read as a boolean and passed on unchanged.
			bool arg0 = LuaScriptMgr.GetBoolean(L, 2);
			obj.PauseBackGroundMusicImmediately(arg0);
			return 0;
		}
		catch (Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int PauseAndContinueBackGroundMusic(IntPtr L)
	{
		try
		{
			LuaScriptMgr.CheckArgsCount(L, 3);
			NContainerLobby obj = (NContainerLobby)LuaScriptMgr.GetUnityObjectSelf(L, 1, "NContainerLobby");
			// Two boolean arguments are read in stack order, slot 2 first, and passed in that same
			// order.
			bool arg0 = LuaScriptMgr.GetBoolean(L, 2);
			bool arg1 = LuaScriptMgr.GetBoolean(L, 3);
			obj.PauseAndContinueBackGroundMusic(arg0, arg1);
			return 0;
		}
		catch (Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GoldLack(IntPtr L)
	{
		try
		{
			LuaScriptMgr.CheckArgsCount(L, 1);
			NContainerLobby obj = (NContainerLobby)LuaScriptMgr.GetUnityObjectSelf(L, 1, "NContainerLobby");
			// Receiver-only call with no result.
			obj.GoldLack();
			return 0;
		}
		catch (Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int RmbLack(IntPtr L)
	{
		try
		{
			LuaScriptMgr.CheckArgsCount(L, 1);
			NContainerLobby obj = (NContainerLobby)LuaScriptMgr.GetUnityObjectSelf(L, 1, "NContainerLobby");
			// Receiver-only call with no result.
			obj.RmbLack();
			return 0;
		}
		catch (Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int VipLack(IntPtr L)
	{
		try
		{
			LuaScriptMgr.CheckArgsCount(L, 2);
			NContainerLobby obj = (NContainerLobby)LuaScriptMgr.GetUnityObjectSelf(L, 1, "NContainerLobby");
			// Slot 2 is truncated to int before VipLack receives it.
			int arg0 = (int)LuaScriptMgr.GetNumber(L, 2);
			obj.VipLack(arg0);
			return 0;
		}
		catch (Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int OpenRewardInfo(IntPtr L)
	{
		// Three OpenRewardInfo overloads are reachable, and the overload is chosen purely by how
		// many values are on the Lua stack. lua_gettop counts the receiver, so
		// obj:OpenRewardInfo(list, kind) gives 3.
		int count = LuaDLL.lua_gettop(L);

		if (count == 3)
		{
			// Three slots: receiver, ArrayList and reward-tip enum, mapped to the two-argument
			// overload.
			NContainerLobby obj = (NContainerLobby)LuaScriptMgr.GetUnityObjectSelf(L, 1, "NContainerLobby");
			// The list must already be a .NET ArrayList on the Lua side. It is fetched as an
			// object and cast, not built from a Lua table here.
			System.Collections.ArrayList arg0 = (System.Collections.ArrayList)LuaScriptMgr.GetNetObject(L, 2, typeof(System.Collections.ArrayList));
			ERewardTip arg1 = (ERewardTip)LuaScriptMgr.GetNumber(L, 3);
			obj.OpenRewardInfo(arg0, arg1);
			return 0;
		}
		else if (count == 4)
		{
			// Four slots add a Callback in slot 4, mapped to the three-argument overload.
			NContainerLobby obj = (NContainerLobby)LuaScriptMgr.GetUnityObjectSelf(L, 1, "NContainerLobby");
			System.Collections.ArrayList arg0 = (System.Collections.ArrayList)LuaScriptMgr.GetNetObject(L, 2, typeof(System.Collections.ArrayList));
			ERewardTip arg1 = (ERewardTip)LuaScriptMgr.GetNumber(L, 3);
			Callback arg2 = null;
			LuaTypes funcType = LuaDLL.lua_type(L, 4);

			// The callback slot uses the same two conversion paths as OnChangePlayerName: an
			// existing delegate, or a wrapped Lua function.
			if (funcType != LuaTypes.LUA_TFUNCTION)
			{
				arg2 = (Callback)LuaScriptMgr.GetNetObject(L, 4, typeof(Callback));
			}
			else
			{
				LuaFunction func = LuaScriptMgr.GetLuaFunction(L, 4);
				arg2 = () =>
				{
					func.Call();
				};
			}

			obj.OpenRewardInfo(arg0, arg1, arg2);
			return 0;
		}
		else if (count == 5)
		{
			// Five slots add an int after the callback, mapped to the four-argument overload.
			NContainerLobby obj = (NContainerLobby)LuaScriptMgr.GetUnityObjectSelf(L, 1, "NContainerLobby");
			System.Collections.ArrayList arg0 = (System.Collections.ArrayList)LuaScriptMgr.GetNetObject(L, 2, typeof(System.Collections.ArrayList));
			ERewardTip arg1 = (ERewardTip)LuaScriptMgr.GetNumber(L, 3);
			Callback arg2 = null;
			LuaTypes funcType = LuaDLL.lua_type(L, 4);

			if (funcType != LuaTypes.LUA_TFUNCTION)
			{
				arg2 = (Callback)LuaScriptMgr.GetNetObject(L, 4, typeof(Callback));
			}
			else
			{
				LuaFunction func = LuaScriptMgr.GetLuaFunction(L, 4);
				arg2 = () =>
				{
					func.Call();
				};
			}

			// The trailing number is truncated to int, so 2.0 from Lua passes 2.
			int arg3 = (int)LuaScriptMgr.GetNumber(L, 5);
			obj.OpenRewardInfo(arg0, arg1, arg2, arg3);
			return 0;
		}
		else
		{
			// Any other stack size, such as a call with only the receiver (count 1), raises a Lua
			// error naming the method.
			LuaDLL.luaL_error(L, "invalid arguments to method: NContainerLobby.OpenRewardInfo");
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Get3DActor(IntPtr L)
	{
		try
		{
			// Three slots: receiver, an int and a boolean, in the order Get3DActor expects.
			LuaScriptMgr.CheckArgsCount(L, 3);
			NContainerLobby obj = (NContainerLobby)LuaScriptMgr.GetUnityObjectSelf(L, 1, "NContainerLobby");
			int arg0 = (int)LuaScriptMgr.GetNumber(L, 2);
			bool arg1 = LuaScriptMgr.GetBoolean(L, 3);
			// The returned GameObject is pushed as a Unity object. Scripts holding it refer to the
			// same scene object the container returned.
			UnityEngine.GameObject o = obj.Get3DActor(arg0, arg1);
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
	static int Create3DActor(IntPtr L)
	{
		try
		{
			LuaScriptMgr.CheckArgsCount(L, 3);
			NContainerLobby obj = (NContainerLobby)LuaScriptMgr.GetUnityObjectSelf(L, 1, "NContainerLobby");
			int arg0 = (int)LuaScriptMgr.GetNumber(L, 2);
			bool arg1 = LuaScriptMgr.GetBoolean(L, 3);
			// The enumerator is pushed as an object and nothing here iterates it. Any work inside
			// Create3DActor that depends on iteration only happens when the consumer advances it.
			System.Collections.IEnumerator o = obj.Create3DActor(arg0, arg1);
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
	static int Delete3DActor(IntPtr L)
	{
		try
		{
			LuaScriptMgr.CheckArgsCount(L, 2);
			NContainerLobby obj = (NContainerLobby)LuaScriptMgr.GetUnityObjectSelf(L, 1, "NContainerLobby");
			// Slot 2 is converted through the Unity-object path as a GameObject before being
			// handed to Delete3DActor.
			UnityEngine.GameObject arg0 = (UnityEngine.GameObject)LuaScriptMgr.GetUnityObject(L, 2, typeof(UnityEngine.GameObject));
			obj.Delete3DActor(arg0);
			return 0;
		}
		catch (Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Have3DActor(IntPtr L)
	{
		try
		{
			LuaScriptMgr.CheckArgsCount(L, 3);
			NContainerLobby obj = (NContainerLobby)LuaScriptMgr.GetUnityObjectSelf(L, 1, "NContainerLobby");
			int arg0 = (int)LuaScriptMgr.GetNumber(L, 2);
			bool arg1 = LuaScriptMgr.GetBoolean(L, 3);
			// Takes the same int and boolean pair as Get3DActor and Create3DActor, and returns a
			// boolean to Lua.
			bool o = obj.Have3DActor(arg0, arg1);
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
	static int CheckCacheActor(IntPtr L)
	{
		try
		{
			LuaScriptMgr.CheckArgsCount(L, 1);
			NContainerLobby obj = (NContainerLobby)LuaScriptMgr.GetUnityObjectSelf(L, 1, "NContainerLobby");
			// Receiver-only call with no result.
			obj.CheckCacheActor();
			return 0;
		}
		catch (Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int CheckAwardData(IntPtr L)
	{
		try
		{
			LuaScriptMgr.CheckArgsCount(L, 1);
			NContainerLobby obj = (NContainerLobby)LuaScriptMgr.GetUnityObjectSelf(L, 1, "NContainerLobby");
			NSysRankingAward o = obj.CheckAwardData();
			// The NSysRankingAward result is pushed with PushObject, the general object path,
			// rather than a typed Push overload.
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
	static int OverLayerView(IntPtr L)
	{
		try
		{
			LuaScriptMgr.CheckArgsCount(L, 3);
			NContainerLobby obj = (NContainerLobby)LuaScriptMgr.GetUnityObjectSelf(L, 1, "NContainerLobby");
			// Both view callbacks take a view name as a string in slot 2 and an NIntent in slot 3.
			string arg0 = LuaScriptMgr.GetLuaString(L, 2);
			NIntent arg1 = (NIntent)LuaScriptMgr.GetNetObject(L, 3, typeof(NIntent));
			obj.OverLayerView(arg0, arg1);
			return 0;
		}
		catch (Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int ReplaceView(IntPtr L)
	{
		try
		{
			LuaScriptMgr.CheckArgsCount(L, 3);
			NContainerLobby obj = (NContainerLobby)LuaScriptMgr.GetUnityObjectSelf(L, 1, "NContainerLobby");
			// Same argument layout as OverLayerView, forwarded to ReplaceView.
			string arg0 = LuaScriptMgr.GetLuaString(L, 2);
			NIntent arg1 = (NIntent)LuaScriptMgr.GetNetObject(L, 3, typeof(NIntent));
			obj.ReplaceView(arg0, arg1);
			return 0;
		}
		catch (Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GameSocketCloseLocalPush(IntPtr L)
	{
		try
		{
			LuaScriptMgr.CheckArgsCount(L, 3);
			NContainerLobby obj = (NContainerLobby)LuaScriptMgr.GetUnityObjectSelf(L, 1, "NContainerLobby");
			// A string in slot 2 and an NRpcParams object in slot 3, the latter fetched as a .NET
			// object and cast.
			string arg0 = LuaScriptMgr.GetLuaString(L, 2);
			NRpcParams arg1 = (NRpcParams)LuaScriptMgr.GetNetObject(L, 3, typeof(NRpcParams));
			obj.GameSocketCloseLocalPush(arg0, arg1);
			return 0;
		}
		catch (Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int CloseInputPanel(IntPtr L)
	{
		try
		{
			LuaScriptMgr.CheckArgsCount(L, 1);
			NContainerLobby obj = (NContainerLobby)LuaScriptMgr.GetUnityObjectSelf(L, 1, "NContainerLobby");
			// Receiver-only call with no result.
			obj.CloseInputPanel();
			return 0;
		}
		catch (Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	/// <summary>
	/// Serves as the __eq metamethod. Lua consults it for == on wrapped values only when its own
	/// primitive comparison of the two values has not already found them equal.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Lua_Eq(IntPtr L)
	{
		try
		{
			LuaScriptMgr.CheckArgsCount(L, 2);
			// The as casts turn anything that is not a UnityEngine.Object into null instead of
			// throwing.
			UnityEngine.Object obj1 = LuaScriptMgr.GetLuaObject(L, 1) as UnityEngine.Object;
			UnityEngine.Object obj2 = LuaScriptMgr.GetLuaObject(L, 2) as UnityEngine.Object;
			// Unity's overloaded == applies, so a destroyed object compares equal to null. Two
			// values that are not Unity objects both become null here, and the comparison yields
			// true.
			bool o = obj1 == obj2;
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
