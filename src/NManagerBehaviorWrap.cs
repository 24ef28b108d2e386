/*
 * Exposes the NManagerBehavior component, a MonoBehaviour, to Lua scripts by registering a table
 * of static callbacks under the Lua name "NManagerBehavior". Register must run against a Lua state
 * before scripts can reach any of these functions. Each forwarding callback reads its arguments
 * from the Lua stack, with the component itself in slot 1, converts them to C# types and calls the
 * matching instance method. The forwarding callbacks push nothing back, while GetClassType and the
 * __eq handler each push one value. A C# exception is caught inside the callback and stored on the
 * interpreter as pending rather than escaping into native code.
 */
using System;
using UnityEngine;
using LuaInterface;

/// <summary>
/// Holds no per-instance state; the type cache and every callback are static, so the callbacks can
/// be handed to the Lua library without needing an instance of this class.
/// </summary>
public class NManagerBehaviorWrap
{	
	public NManagerBehaviorWrap()
	{
		
	}
	
	/// <summary>
	/// Cached Type that GetClassType pushes, so each call hands Lua the same Type object.
	/// </summary>
	private static Type classType = typeof(NManagerBehavior);

	/// <summary>
	/// Builds the method table and passes it to LuaScriptMgr.RegisterLib together with the empty
	/// field table; the final argument names MonoBehaviour as the base type of the registered
	/// class.
	/// </summary>
	public static void Register(IntPtr L)
	{
		// Each entry pairs the name Lua scripts call with a static callback below. Most names
		// match the C# method they forward to. "New" maps to _CreateNManagerBehavior, and "__eq"
		// is the Lua metamethod behind the == operator, mapped to Lua_Eq. A new NManagerBehavior
		// method stays unreachable from Lua until it has both a callback and an entry here.
		LuaMethod[] regs = new LuaMethod[]
		{
			new LuaMethod("ReInit", ReInit),
			new LuaMethod("GameInit", GameInit),
			new LuaMethod("Login", Login),
			new LuaMethod("CreateRole", CreateRole),
			new LuaMethod("MopUpLevel", MopUpLevel),
			new LuaMethod("StartLevel", StartLevel),
			new LuaMethod("EndLevel", EndLevel),
			new LuaMethod("PlayInfo", PlayInfo),
			new LuaMethod("BuyGold", BuyGold),
			new LuaMethod("ConsumeGold", ConsumeGold),
			new LuaMethod("BuyProductId", BuyProductId),
			new LuaMethod("BuyDiamond", BuyDiamond),
			new LuaMethod("ConsumeRmb", ConsumeRmb),
			new LuaMethod("BuyHeart", BuyHeart),
			new LuaMethod("BuyCourage", BuyCourage),
			new LuaMethod("CompleteTask", CompleteTask),
			new LuaMethod("AddSkillPoint", AddSkillPoint),
			new LuaMethod("CallCard", CallCard),
			new LuaMethod("CardLevelUp", CardLevelUp),
			new LuaMethod("CardStarUp", CardStarUp),
			new LuaMethod("CardQualityUp", CardQualityUp),
			new LuaMethod("Lotto", Lotto),
			new LuaMethod("CompetitionLevel", CompetitionLevel),
			new LuaMethod("CloisterOver", CloisterOver),
			new LuaMethod("StarJungling", StarJungling),
			new LuaMethod("SendMercenary", SendMercenary),
			new LuaMethod("BroadTaskPoint", BroadTaskPoint),
			new LuaMethod("PataSkipLevel", PataSkipLevel),
			new LuaMethod("PataMaxLayer", PataMaxLayer),
			new LuaMethod("New", _CreateNManagerBehavior),
			new LuaMethod("GetClassType", GetClassType),
			new LuaMethod("__eq", Lua_Eq),
		};

		// Empty, so Lua can neither read nor write any field or property of NManagerBehavior; only
		// the methods listed above are reachable.
		LuaField[] fields = new LuaField[]
		{
		};

		// The string is the global name scripts use, so renaming it breaks every script that
		// refers to NManagerBehavior.
		LuaScriptMgr.RegisterLib(L, "NManagerBehavior", typeof(NManagerBehavior), regs, fields, typeof(MonoBehaviour));
	}

	/// <summary>
	/// The attribute marks a method that native code calls back into, which ahead-of-time compiled
	/// platforms such as iOS require for reverse P/Invoke.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int _CreateNManagerBehavior(IntPtr L)
	{
		// Unity components cannot be created with new; they come from AddComponent, so calling New
		// from Lua raises a Lua error instead of building an object. In standard Lua, luaL_error
		// does not return normally, so the following return only satisfies the C# compiler.
		LuaDLL.luaL_error(L, "NManagerBehavior class does not have a constructor function");
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetClassType(IntPtr L)
	{
		// Pushes the System.Type and returns 1, the number of values this call leaves on the Lua
		// stack for its caller.
		LuaScriptMgr.Push(L, classType);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int ReInit(IntPtr L)
	{
		try
		{
			// Slot 1 is the component itself, which Lua's colon syntax supplies (obj:ReInit()), so
			// even a method with no parameters expects one argument. A dot-syntax call with no
			// self supplies zero and does not match this count.
			LuaScriptMgr.CheckArgsCount(L, 1);
			// Turns slot 1 back into the C# component; if the object is of another type, the
			// explicit cast throws InvalidCastException, which the catch below handles.
			NManagerBehavior obj = (NManagerBehavior)LuaScriptMgr.GetUnityObjectSelf(L, 1, "NManagerBehavior");
			obj.ReInit();
			// Returning 0 tells Lua the call produced no results, so script code that reads a
			// return value gets nil.
			return 0;
		}
		catch(Exception e)
		{
			// Catching here keeps a managed exception from unwinding through native Lua frames.
			// The exception is stored as pending on the interpreter, and the callback still
			// returns 0 results.
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GameInit(IntPtr L)
	{
		try
		{
			LuaScriptMgr.CheckArgsCount(L, 1);
			NManagerBehavior obj = (NManagerBehavior)LuaScriptMgr.GetUnityObjectSelf(L, 1, "NManagerBehavior");
			obj.GameInit();
			return 0;
		}
		catch(Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Login(IntPtr L)
	{
		try
		{
			LuaScriptMgr.CheckArgsCount(L, 1);
			NManagerBehavior obj = (NManagerBehavior)LuaScriptMgr.GetUnityObjectSelf(L, 1, "NManagerBehavior");
			obj.Login();
			return 0;
		}
		catch(Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int CreateRole(IntPtr L)
	{
		try
		{
			LuaScriptMgr.CheckArgsCount(L, 1);
			NManagerBehavior obj = (NManagerBehavior)LuaScriptMgr.GetUnityObjectSelf(L, 1, "NManagerBehavior");
			obj.CreateRole();
			return 0;
		}
		catch(Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int MopUpLevel(IntPtr L)
	{
		try
		{
			// Three slots: the component, then two numbers passed in stack order, so slot 2
			// becomes MopUpLevel's first parameter and slot 3 its second.
			LuaScriptMgr.CheckArgsCount(L, 3);
			NManagerBehavior obj = (NManagerBehavior)LuaScriptMgr.GetUnityObjectSelf(L, 1, "NManagerBehavior");
			// The cast to int drops any fractional part toward zero, so 3.7 from Lua arrives as 3
			// and -2.5 arrives as -2.
			int arg0 = (int)LuaScriptMgr.GetNumber(L, 2);
			int arg1 = (int)LuaScriptMgr.GetNumber(L, 3);
			obj.MopUpLevel(arg0,arg1);
			return 0;
		}
		catch(Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int StartLevel(IntPtr L)
	{
		try
		{
			// Methods taking one integer expect a count of 2, the component plus the value; for
			// example, obj:StartLevel(5) puts 5 in slot 2.
			LuaScriptMgr.CheckArgsCount(L, 2);
			NManagerBehavior obj = (NManagerBehavior)LuaScriptMgr.GetUnityObjectSelf(L, 1, "NManagerBehavior");
			int arg0 = (int)LuaScriptMgr.GetNumber(L, 2);
			obj.StartLevel(arg0);
			return 0;
		}
		catch(Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int EndLevel(IntPtr L)
	{
		try
		{
			LuaScriptMgr.CheckArgsCount(L, 3);
			NManagerBehavior obj = (NManagerBehavior)LuaScriptMgr.GetUnityObjectSelf(L, 1, "NManagerBehavior");
			int arg0 = (int)LuaScriptMgr.GetNumber(L, 2);
			// Slot 3 is read as a bool for EndLevel's second parameter, after the integer read
			// from slot 2.
			bool arg1 = LuaScriptMgr.GetBoolean(L, 3);
			obj.EndLevel(arg0,arg1);
			return 0;
		}
		catch(Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int PlayInfo(IntPtr L)
	{
		try
		{
			LuaScriptMgr.CheckArgsCount(L, 1);
			NManagerBehavior obj = (NManagerBehavior)LuaScriptMgr.GetUnityObjectSelf(L, 1, "NManagerBehavior");
			obj.PlayInfo();
			return 0;
		}
		catch(Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int BuyGold(IntPtr L)
	{
		try
		{
			LuaScriptMgr.CheckArgsCount(L, 2);
			NManagerBehavior obj = (NManagerBehavior)LuaScriptMgr.GetUnityObjectSelf(L, 1, "NManagerBehavior");
			int arg0 = (int)LuaScriptMgr.GetNumber(L, 2);
			obj.BuyGold(arg0);
			return 0;
		}
		catch(Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int ConsumeGold(IntPtr L)
	{
		try
		{
			LuaScriptMgr.CheckArgsCount(L, 2);
			NManagerBehavior obj = (NManagerBehavior)LuaScriptMgr.GetUnityObjectSelf(L, 1, "NManagerBehavior");
			int arg0 = (int)LuaScriptMgr.GetNumber(L, 2);
			obj.ConsumeGold(arg0);
			return 0;
		}
		catch(Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int BuyProductId(IntPtr L)
	{
		try
		{
			LuaScriptMgr.CheckArgsCount(L, 2);
			NManagerBehavior obj = (NManagerBehavior)LuaScriptMgr.GetUnityObjectSelf(L, 1, "NManagerBehavior");
			// The string callback: slot 2 is read with GetLuaString instead of GetNumber before it
			// is passed to BuyProductId.
			string arg0 = LuaScriptMgr.GetLuaString(L, 2);
			obj.BuyProductId(arg0);
			return 0;
		}
		catch(Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int BuyDiamond(IntPtr L)
	{
		try
		{
			LuaScriptMgr.CheckArgsCount(L, 2);
			NManagerBehavior obj = (NManagerBehavior)LuaScriptMgr.GetUnityObjectSelf(L, 1, "NManagerBehavior");
			int arg0 = (int)LuaScriptMgr.GetNumber(L, 2);
			obj.BuyDiamond(arg0);
			return 0;
		}
		catch(Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int ConsumeRmb(IntPtr L)
	{
		try
		{
			LuaScriptMgr.CheckArgsCount(L, 2);
			NManagerBehavior obj = (NManagerBehavior)LuaScriptMgr.GetUnityObjectSelf(L, 1, "NManagerBehavior");
			int arg0 = (int)LuaScriptMgr.GetNumber(L, 2);
			obj.ConsumeRmb(arg0);
			return 0;
		}
		catch(Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int BuyHeart(IntPtr L)
	{
		try
		{
			// Takes no argument beyond the component, like the other forwards whose count check is
			// 1.
			LuaScriptMgr.CheckArgsCount(L, 1);
			NManagerBehavior obj = (NManagerBehavior)LuaScriptMgr.GetUnityObjectSelf(L, 1, "NManagerBehavior");
			obj.BuyHeart();
			return 0;
		}
		catch(Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int BuyCourage(IntPtr L)
	{
		try
		{
			LuaScriptMgr.CheckArgsCount(L, 1);
			NManagerBehavior obj = (NManagerBehavior)LuaScriptMgr.GetUnityObjectSelf(L, 1, "NManagerBehavior");
			obj.BuyCourage();
			return 0;
		}
		catch(Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int CompleteTask(IntPtr L)
	{
		try
		{
			LuaScriptMgr.CheckArgsCount(L, 2);
			NManagerBehavior obj = (NManagerBehavior)LuaScriptMgr.GetUnityObjectSelf(L, 1, "NManagerBehavior");
			int arg0 = (int)LuaScriptMgr.GetNumber(L, 2);
			obj.CompleteTask(arg0);
			return 0;
		}
		catch(Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int AddSkillPoint(IntPtr L)
	{
		try
		{
			LuaScriptMgr.CheckArgsCount(L, 2);
			NManagerBehavior obj = (NManagerBehavior)LuaScriptMgr.GetUnityObjectSelf(L, 1, "NManagerBehavior");
			int arg0 = (int)LuaScriptMgr.GetNumber(L, 2);
			obj.AddSkillPoint(arg0);
			return 0;
		}
		catch(Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int CallCard(IntPtr L)
	{
		try
		{
			LuaScriptMgr.CheckArgsCount(L, 2);
			NManagerBehavior obj = (NManagerBehavior)LuaScriptMgr.GetUnityObjectSelf(L, 1, "NManagerBehavior");
			// CallCard, the three card-upgrade callbacks after it, and Lotto all follow the
			// one-integer pattern, with the value truncated to int as described above.
			int arg0 = (int)LuaScriptMgr.GetNumber(L, 2);
			obj.CallCard(arg0);
			return 0;
		}
		catch(Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int CardLevelUp(IntPtr L)
	{
		try
		{
			LuaScriptMgr.CheckArgsCount(L, 2);
			NManagerBehavior obj = (NManagerBehavior)LuaScriptMgr.GetUnityObjectSelf(L, 1, "NManagerBehavior");
			int arg0 = (int)LuaScriptMgr.GetNumber(L, 2);
			obj.CardLevelUp(arg0);
			return 0;
		}
		catch(Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int CardStarUp(IntPtr L)
	{
		try
		{
			LuaScriptMgr.CheckArgsCount(L, 2);
			NManagerBehavior obj = (NManagerBehavior)LuaScriptMgr.GetUnityObjectSelf(L, 1, "NManagerBehavior");
			int arg0 = (int)LuaScriptMgr.GetNumber(L, 2);
			obj.CardStarUp(arg0);
			return 0;
		}
		catch(Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int CardQualityUp(IntPtr L)
	{
		try
		{
			LuaScriptMgr.CheckArgsCount(L, 2);
			NManagerBehavior obj = (NManagerBehavior)LuaScriptMgr.GetUnityObjectSelf(L, 1, "NManagerBehavior");
			int arg0 = (int)LuaScriptMgr.GetNumber(L, 2);
			obj.CardQualityUp(arg0);
			return 0;
		}
		catch(Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Lotto(IntPtr L)
	{
		try
		{
			LuaScriptMgr.CheckArgsCount(L, 2);
			NManagerBehavior obj = (NManagerBehavior)LuaScriptMgr.GetUnityObjectSelf(L, 1, "NManagerBehavior");
			int arg0 = (int)LuaScriptMgr.GetNumber(L, 2);
			obj.Lotto(arg0);
			return 0;
		}
		catch(Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int CompetitionLevel(IntPtr L)
	{
		try
		{
			LuaScriptMgr.CheckArgsCount(L, 1);
			NManagerBehavior obj = (NManagerBehavior)LuaScriptMgr.GetUnityObjectSelf(L, 1, "NManagerBehavior");
			obj.CompetitionLevel();
			return 0;
		}
		catch(Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int CloisterOver(IntPtr L)
	{
		try
		{
			LuaScriptMgr.CheckArgsCount(L, 1);
			NManagerBehavior obj = (NManagerBehavior)LuaScriptMgr.GetUnityObjectSelf(L, 1, "NManagerBehavior");
			obj.CloisterOver();
			return 0;
		}
		catch(Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int StarJungling(IntPtr L)
	{
		try
		{
			LuaScriptMgr.CheckArgsCount(L, 1);
			NManagerBehavior obj = (NManagerBehavior)LuaScriptMgr.GetUnityObjectSelf(L, 1, "NManagerBehavior");
			obj.StarJungling();
			return 0;
		}
		catch(Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int SendMercenary(IntPtr L)
	{
		try
		{
			LuaScriptMgr.CheckArgsCount(L, 1);
			NManagerBehavior obj = (NManagerBehavior)LuaScriptMgr.GetUnityObjectSelf(L, 1, "NManagerBehavior");
			obj.SendMercenary();
			return 0;
		}
		catch(Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int BroadTaskPoint(IntPtr L)
	{
		try
		{
			LuaScriptMgr.CheckArgsCount(L, 1);
			NManagerBehavior obj = (NManagerBehavior)LuaScriptMgr.GetUnityObjectSelf(L, 1, "NManagerBehavior");
			obj.BroadTaskPoint();
			return 0;
		}
		catch(Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int PataSkipLevel(IntPtr L)
	{
		try
		{
			LuaScriptMgr.CheckArgsCount(L, 1);
			NManagerBehavior obj = (NManagerBehavior)LuaScriptMgr.GetUnityObjectSelf(L, 1, "NManagerBehavior");
			obj.PataSkipLevel();
			return 0;
		}
		catch(Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int PataMaxLayer(IntPtr L)
	{
		try
		{
			// Nothing is pushed after the call, so Lua receives no result here even though the
			// name reads like a query.
			LuaScriptMgr.CheckArgsCount(L, 1);
			NManagerBehavior obj = (NManagerBehavior)LuaScriptMgr.GetUnityObjectSelf(L, 1, "NManagerBehavior");
			obj.PataMaxLayer();
			return 0;
		}
		catch(Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Lua_Eq(IntPtr L)
	{
		try
		{
			// Lua calls __eq with the two operands of ==, so exactly two arguments are expected.
			LuaScriptMgr.CheckArgsCount(L, 2);
			// The `as` cast turns any operand that is not a UnityEngine.Object into null, so two
			// such operands compare equal.
			UnityEngine.Object obj1 = LuaScriptMgr.GetLuaObject(L, 1) as UnityEngine.Object;
			UnityEngine.Object obj2 = LuaScriptMgr.GetLuaObject(L, 2) as UnityEngine.Object;			
			// Uses UnityEngine.Object's overloaded ==, which also treats a destroyed object as
			// equal to null, rather than plain reference equality.
			bool o = obj1 == obj2;
			// Pushes the bool and returns 1, so the comparison in Lua gets exactly one value.
			LuaScriptMgr.Push(L, o);
			return 1;
		}
		catch(Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			// On failure no value is pushed, and the stored pending exception is the only trace of
			// the error.
			return 0;
		}
	}
}
